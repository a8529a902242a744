using UnityEngine;

public class CrabController : MonoBehaviour
{
    public int size;
    public GameObject shell;

    public void GetShell(GameObject shell)
    {
        // Takes the shell's model under the crab, so that it outlives the shell object.
        this.shell = shell.GetComponent<Shell>().GetShell();
        this.shell.transform.SetParent(transform);
    }
}
