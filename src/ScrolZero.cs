/*
 * Each time the object is enabled, puts its Scrollbar back at the start after a 0.1-second delay.
 * LeftToRight uses value 0, and every other direction uses 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScrolZero : MonoBehaviour
{
    private void OnEnable()
    {
        if (GetComponent<Scrollbar>().direction == Scrollbar.Direction.LeftToRight)
        {
            StartCoroutine(SetScrolZero(0));
        }
        else
        {
            StartCoroutine(SetScrolZero(1));
        }
        
    }

    IEnumerator SetScrolZero(float _float)
    {
        yield return new WaitForSeconds(0.1f);
        GetComponent<Scrollbar>().value = _float;
    }
}
