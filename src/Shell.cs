/*
 * A pickable shell that a crab can take: when the crab's size fits the shell's range, the object
 * goes to the crab's GetShell and the shell then destroys itself.
 */
using UnityEngine;

public class Shell : Targettable
{
    public GameObject shell;
    public int minSize;
    public int shellSize;
    public string shellType;

    // Start is called before the first frame update
    void Start()
    {
        // The shell visual is the first child, so the prefab needs at least one child.
        shell = transform.GetChild(0).gameObject;
    }

    public GameObject GetShell()
    {
        return this.shell;
    }

    public void Remove()
    {
        Destroy(gameObject);
    }

    public override void Interact(CrabController crabatar)
    {
        // Both bounds are inclusive: with minSize 2 and shellSize 5, sizes 2 through 5 pass.
        if (crabatar.size <= shellSize && crabatar.size >= minSize)
        {
            crabatar.GetShell(gameObject);
            Remove();
        }
    }

    public void Break()
    {
        Remove();
    }
}
