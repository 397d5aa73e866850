[System.Serializable()]
public partial class start : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject crazy_cat;
    public UnityEngine.Texture scr;
    public UnityEngine.AudioClip laugh;
    
    /// <summary>
    /// Finds the cat plane by name, so it must be present and active, and makes it clickable.
    /// </summary>
    public void Start()
    {
        crazy_cat = UnityEngine.GameObject.Find("catplane");
        crazy_cat.GetComponent<UnityEngine.Collider>().enabled = true;
    }
    
    /// <summary>
    /// Does the same texture swap and sound as scream but never returns to the menu. The cat's
    /// collider stays disabled afterwards.
    /// </summary>
    public void OnMouseDown()
    {
        crazy_cat.GetComponent<UnityEngine.Renderer>().material.mainTexture = scr;
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(laugh);
        crazy_cat.GetComponent<UnityEngine.Collider>().enabled = false;
    }
    
    public void Main_Menu()
    {
    }
    
    public void Main()
    {
    }
}
