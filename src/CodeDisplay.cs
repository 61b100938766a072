/*
 * Shows the current question's code in the language chosen by BaseGameData.NowCode. Index 0 loads
 * the Scratch sprite into the child Image, while 1 to 3 darken the Image and put the VB, Python or
 * C text into the child Text. The work runs in a coroutine started on enable, and OnDisable clears
 * both the sprite and the text so the next enable starts empty.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class CodeDisplay : MonoBehaviour {
    //語言有四種
    //sc ........0
    //vb ........1
    //py ........2
    //c ........3
    private void OnEnable()
    {
        //sc要讀圖
        //其餘讀字
        StartCoroutine(SetCode());


    }
    IEnumerator SetCode()
    {
        // NowQuestion and NowCode are read only after 0.1 s, so values written during that delay
        // are the ones used.
        yield return new WaitForSeconds(0.1f);
        int nowQuestion=BaseGameData.NowQuestion;
        Debug.Log("BaseGameData.NowCode"+BaseGameData.NowCode);
        if(BaseGameData.NowCode==0)
        {
            Image m_image=GetComponentInChildren<Image>();
            // Yielding a component inside a coroutine just waits one frame.
            yield return m_image;
            string spriteName=BaseGameData.CardSetData[nowQuestion].ScratchCode;
            Sprite sprite=Resources.Load("Sprites/"+spriteName, typeof(Sprite)) as Sprite;
            yield return new WaitForSeconds(0.05f);
            m_image.sprite=sprite;
            m_image.color=new Color32(255,255,255,255);


        }else
        {
            Image m_image=GetComponentInChildren<Image>();
            yield return m_image;
            m_image.color=new Color32(40,40,40,255);
            Text ma_text=GetComponentInChildren<Text>();
            yield return ma_text;
            string m_code=string.Empty;
            // A NowCode above 3 leaves the text empty.
            if(BaseGameData.NowCode==1)
            {
                m_code=BaseGameData.CardSetData[nowQuestion].VBCode;

            }else if(BaseGameData.NowCode==2)
            {
                m_code=BaseGameData.CardSetData[nowQuestion].PythonCode;
            }else if(BaseGameData.NowCode==3)
            {
                m_code=BaseGameData.CardSetData[nowQuestion].CCode;
            }
            yield return new WaitForSeconds(0.05f);
            ma_text.text=m_code;

        }
    }

    void OnDisable()
    {
        Debug.Log("PrintOnDisable: script was disabled");
        // Passing true finds the Image and Text even when they are inactive.
        Image m_image=GetComponentInChildren<Image>(true);
        Text ma_text=GetComponentInChildren<Text>(true);
        m_image.sprite=null;
        ma_text.text=string.Empty;

    }
}
