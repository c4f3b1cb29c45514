using UnityEngine;

public class beifanglin : MonoBehaviour
{

    public void IncreaseCities()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
