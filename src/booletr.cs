/*
 * Stores booleans in PlayerPrefs as 1 or 0. Any nonzero stored int reads as true, and a missing
 * key reads false unless a default is given.
 */
using UnityEngine;

public class booletr : MonoBehaviour 
{ 
    public static  bool GetBool(string key)
    {
        return PlayerPrefs.GetInt(key) != 0;
    }
    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
    public static bool GetBool(string key, bool defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
    }
}
