[System.Serializable()]
public partial class play_game : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject crazy_cat;
    public UnityEngine.GameObject main_window;
    public UnityEngine.GameObject start_btn;
    public UnityEngine.GameObject quit_btn;
    public UnityEngine.GameObject intro;
    public UnityEngine.GameObject copytext;
    
    /// <summary>
    /// Looks up scene objects by name; each one must exist and be active, or the component lookups
    /// below fail. It also enables the cat's collider.
    /// </summary>
    public void Start()
    {
        crazy_cat = UnityEngine.GameObject.Find("catplane");
        main_window = UnityEngine.GameObject.Find("menus");
        start_btn = UnityEngine.GameObject.Find("play");
        quit_btn = UnityEngine.GameObject.Find("exit");
        intro = UnityEngine.GameObject.Find("intro");
        copytext = UnityEngine.GameObject.Find("text");
        crazy_cat.GetComponent<UnityEngine.Collider>().enabled = true;
    }
    
    /// <summary>
    /// Switches from the menu to the cat view by showing the cat and hiding the menu renderers. It
    /// also disables the menu colliders so hidden buttons stop taking clicks. The copytext collider
    /// is left unchanged.
    /// </summary>
    public void OnMouseDown()
    {
        crazy_cat.GetComponent<UnityEngine.Renderer>().enabled = true;
        main_window.GetComponent<UnityEngine.Renderer>().enabled = false;
        start_btn.GetComponent<UnityEngine.Renderer>().enabled = false;
        quit_btn.GetComponent<UnityEngine.Renderer>().enabled = false;
        intro.GetComponent<UnityEngine.Renderer>().enabled = false;
        copytext.GetComponent<UnityEngine.Renderer>().enabled = false;
        main_window.GetComponent<UnityEngine.Collider>().enabled = false;
        start_btn.GetComponent<UnityEngine.Collider>().enabled = false;
        quit_btn.GetComponent<UnityEngine.Collider>().enabled = false;
        intro.GetComponent<UnityEngine.Collider>().enabled = false;
        // Re-enabled here because a finished scream round leaves the cat's collider disabled, so
        // the cat can be clicked again.
        crazy_cat.GetComponent<UnityEngine.Collider>().enabled = true;
    }
    
    public void Main()
    {
    }
}
