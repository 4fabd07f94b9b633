/*
 * Copies the shared static fill into this object's Image fill amount every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class POLICE_UI : MonoBehaviour
{
    public static float fill;



    void Start()
    {
        fill = 0;
    }


    void LateUpdate()
    {

            gameObject.GetComponent<Image>().fillAmount = fill;

    }

}
