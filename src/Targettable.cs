using UnityEngine;


public class Targettable : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Does nothing by default; subclasses such as Shell define the interaction.
    /// </summary>
    virtual public void Interact(CrabController crabatar)
    {

    }
}
