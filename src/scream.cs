[System.Serializable()]
public partial class scream : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The object fields are overwritten by the name lookups in Start. scr, caty and laugh are
    /// never assigned in code, so they must be set in the inspector.
    /// </summary>
    public UnityEngine.GameObject crazy_cat;
    public UnityEngine.GameObject main_window;
    public UnityEngine.GameObject start_btn;
    public UnityEngine.GameObject quit_btn;
    public UnityEngine.GameObject intro;
    public UnityEngine.GameObject copytext;
    public UnityEngine.Texture scr;
    public UnityEngine.Texture caty;
    public UnityEngine.AudioClip laugh;
    
    public void Start()
    {
        crazy_cat = UnityEngine.GameObject.Find("catplane");
        main_window = UnityEngine.GameObject.Find("menus");
        start_btn = UnityEngine.GameObject.Find("play");
        quit_btn = UnityEngine.GameObject.Find("exit");
        intro = UnityEngine.GameObject.Find("intro");
        copytext = UnityEngine.GameObject.Find("text");
    }
    
    /// <summary>
    /// Unity runs an IEnumerator-returning OnMouseDown as a coroutine. The cat gets the scr texture
    /// and laugh plays through this object's AudioSource, which must exist. The cat's collider is
    /// disabled so it cannot be clicked during the wait.
    /// </summary>
    public System.Collections.IEnumerator OnMouseDown()
    {
        crazy_cat.GetComponent<UnityEngine.Renderer>().material.mainTexture = scr;
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(laugh);
        crazy_cat.GetComponent<UnityEngine.Collider>().enabled = false;
        // The wait is measured in scaled game time, so changing Time.timeScale changes how long
        // the scream shows.
        yield return new UnityEngine.WaitForSeconds(5.5f);
        Main_Menu();
    }
    
    /// <summary>
    /// Reverses the play click: it hides the cat and shows the menu again, with its colliders
    /// re-enabled. The copytext collider is left as it is. It restores the caty texture so the next
    /// round starts from the normal image. The cat's collider stays disabled until play re-enables
    /// it.
    /// </summary>
    public void Main_Menu()
    {
        crazy_cat.GetComponent<UnityEngine.Renderer>().enabled = false;
        main_window.GetComponent<UnityEngine.Renderer>().enabled = true;
        start_btn.GetComponent<UnityEngine.Renderer>().enabled = true;
        quit_btn.GetComponent<UnityEngine.Renderer>().enabled = true;
        intro.GetComponent<UnityEngine.Renderer>().enabled = true;
        copytext.GetComponent<UnityEngine.Renderer>().enabled = true;
        main_window.GetComponent<UnityEngine.Collider>().enabled = true;
        start_btn.GetComponent<UnityEngine.Collider>().enabled = true;
        quit_btn.GetComponent<UnityEngine.Collider>().enabled = true;
        intro.GetComponent<UnityEngine.Collider>().enabled = true;
        crazy_cat.GetComponent<UnityEngine.Renderer>().material.mainTexture = caty;
    }
    
    public void Main()
    {
    }
}
