/*
 * Shows one of four panels per open method and hides all four with close. Opening a panel leaves
 * the others as they are, so a caller that wants only one panel visible calls close first.
 */
using UnityEngine;

public class SubMenuPanels : MonoBehaviour
{
    public GameObject Panel1;
    public GameObject Panel2;
    public GameObject Panel3;
    public GameObject Panel4;

    public void open1()
    {
        Panel1.gameObject.SetActive(true);
    }
    public void open2()
    {
        Panel2.gameObject.SetActive(true);
    }
    public void open3()
    {
        Panel3.gameObject.SetActive(true);
    }
    public void open4()
    {
        Panel4.gameObject.SetActive(true);
    }
    /// <summary>
    /// Hides every panel, including ones that were never opened, so calling it twice is harmless.
    /// </summary>
    public void close()
    {
        Panel1.gameObject.SetActive(false);
        Panel2.gameObject.SetActive(false);
        Panel3.gameObject.SetActive(false);
        Panel4.gameObject.SetActive(false);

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
