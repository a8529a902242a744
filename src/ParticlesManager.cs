using UnityEngine;

/// <summary>
/// The first ParticlesManager to wake becomes the shared instance and any later copy is destroyed.
/// </summary>
public class ParticlesManager : MonoBehaviour
{
    
    public static ParticlesManager instance;
    public Transform[] particles;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(gameObject);
        } else
        {
            instance = this;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public Transform GetParticle(string particle)
    {
        // Needs an exact name match; returns null when none matches, and the first match when
        // names repeat.
        return System.Array.Find(particles, item => item.name == particle);
    }
}
