using UnityEngine;

/// <summary>
/// Only holds a serialized audio source reference; its Start and Update bodies do nothing.
/// </summary>
public class HostSounder : MonoBehaviour
{
    [SerializeField]
    private AudioSource sound;
    // Start is called before the first frame update
    private void Start()
    {
        
    }

    // Update is called once per frame
    private void Update()
    {
        
    }
}
