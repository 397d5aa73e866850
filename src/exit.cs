/// <summary>
/// Quits the running application when this object's collider is clicked.
/// </summary>
[System.Serializable()]
public class exit : UnityEngine.MonoBehaviour
{
    public void OnMouseDown()
    {
        UnityEngine.Application.Quit();
    }
    
    public void Main()
    {
    }
}
