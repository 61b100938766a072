/*
 * Lists one entry per card set. ARQuestionGameManager's AR is switched off while the list is
 * enabled and back on when it is disabled. One second after Start, SetCardSets clones ChildGobj
 * once per BaseGameData.CardSetData entry and fills in each clone's image and name.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetList : MonoBehaviour
{
    Image[] CardSetImages;
    Text[] CardSetNames;
    public GameObject ChildGobj;
    public GameObject MainManager;

    private void OnEnable()
    {
        var _aRQuestionGameManager = MainManager.GetComponent<ARQuestionGameManager>();
        _aRQuestionGameManager.AREnableSetter(false);
    }

    private void OnDisable()
    {
        var _aRQuestionGameManager = MainManager.GetComponent<ARQuestionGameManager>();
        _aRQuestionGameManager.AREnableSetter(true);
    }

    private void Start()
    {
        Invoke("SetCardSets", 1);
    }

    void SetCardSets()
    {
        for (int i = 0,_cardSize = BaseGameData.CardSetData.Length; i < _cardSize; i++)
        {
            Instantiate(ChildGobj, this.transform);
        }

        // Pairing depends on each child contributing one Image and one Text in hierarchy order, so
        // index i matches child i and CardSetData[i].
        CardSetImages = GetComponentsInChildren<Image>();
        CardSetNames = GetComponentsInChildren<Text>();

        for (int i = 0; i < transform.childCount; i++)
        {
            string _setPicName = BaseGameData.CardSetData[i].CardSetPic;
            // Loads from a Resources "Sprites/" path; if no Sprite is found, the cast gives null
            // and the image gets no sprite.
            Sprite _setPic = Resources.Load("Sprites/" + _setPicName , typeof(Sprite)) as Sprite;
            CardSetImages[i].sprite=_setPic;

            string _setNameString = BaseGameData.CardSetData[i].CardSetName;
            CardSetNames[i].text = _setNameString;
        }
    }
}
