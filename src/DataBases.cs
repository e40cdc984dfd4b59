/*
 * Copies stored bmute and smute into fields; unset keys read 0.
 */
using UnityEngine;

public class DataBases : MonoBehaviour
{
    public int bmute, smute;

    public void dataLoad()
    {
        bmute = PlayerPrefs.GetInt("bmute");
        smute = PlayerPrefs.GetInt("smute");
    }
}
