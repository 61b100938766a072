/*
 * Checks the AR scene's panels once a set is open or the set list is shown: the scrolling list,
 * the multiple-choice and matching questions, the sample code view and the video. Tests reach
 * objects by slash-joined hierarchy paths through Find and read component state directly, since
 * nothing renders. Posted().Skip(2) drops the login and scan records that OpenSet produces, so
 * only the answers' records are compared.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

public class PanelTests : PlayerTest
{
    [Fact]
    public void TheSetListShowsEverySet()
    {
        LogIn();
        Do("click List");

        Assert.Equal(Enumerable.Range(0, 12).Select(i => "Set" + i.ToString("00")), Find("SetListView/Content").GetComponentsInChildren<Image>().Select(i => i.sprite.name));
        Assert.Equal("選擇測驗題", Find("SetListView/Content").GetComponentsInChildren<Text>().Last().text);
        // Twelve entries at 120 each give a content height of 1440.
        Assert.Equal(12 * 120, Find<RectTransform>("SetListView/Content").sizeDelta.y);
        Assert.Equal(1, Find<Scrollbar>("SetListView/Scrollbar").value);
        // The list turns AR off while it is open, and CloseList turns it back on.
        Assert.Contains("AR: off", Player.Screen());
        Do("click CloseList");
        Assert.Contains("AR: on", Player.Screen());
    }

    [Fact]
    public void TheSetListKeepsItsSizeAndScrolls()
    {
        LogIn();
        Do("click List");
        GameObject content = Find("SetListView/Content");
        foreach (Image entry in content.GetComponentsInChildren<Image>().Take(6))
            Object.Destroy(entry.gameObject);
        content.GetComponent<ScrowContentResize>().AutoRow = true;
        // Puts the content at y = 720 + 450 - 1 = 1169, one short of 1170; after the run the test
        // expects -1170.
        content.GetComponent<RectTransform>().localPosition = new Vector3(0, 12 * 120 / 2 + 450 - 1, 0);
        Player.Run(2 / 30f);

        // Six entries are gone from the hierarchy, yet the height still counts all twelve.
        Assert.Equal(6, content.transform.childCount);
        Assert.Equal(12 * 120, content.GetComponent<RectTransform>().sizeDelta.y);
        Assert.Equal(-(12 * 120 / 2 + 450), content.GetComponent<RectTransform>().localPosition.y);

        Find<Scrollbar>("SetListView/Scrollbar").direction = Scrollbar.Direction.LeftToRight;
        Do("click CloseList", "click List");
        // With the direction set to LeftToRight, reopening the list gives a value of 0 instead of
        // the 1 it opened with.
        Assert.Equal(0, Find<Scrollbar>("SetListView/Scrollbar").value);
    }

    [Fact]
    public void MultipleChoiceTellsRightFromWrong()
    {
        OpenSet("Set00");
        Do("click Choose");
        string screen = Player.Screen();
        Assert.Contains("Choose/ChooseTopic \"請問按照下列排組機器人會走到哪個位置\"", screen);
        Assert.Contains("Choose/ChooseQuestionImage [Choose00]", screen);
        Assert.Contains("Options/Option4/Text \"D\"", screen);

        // For Set00, Option1 is wrong and Option3 is right; each answer posts one record, in that
        // order.
        Do("click Option1");
        Assert.Contains("ChooseAchievement/TryAgain (button)", Player.Screen());
        Do("click TryAgain", "click Option3");
        screen = Player.Screen();
        Assert.Contains("ChooseAchievement/Text \"恭喜您答對了！要不要試試配合題呢？\"", screen);
        Assert.Contains("ChooseAchievement/OtherTest (button)", screen);
        Assert.Equal(new[] { "選擇題回答錯誤", "選擇題回答正確" }, Posted().Skip(2));
    }

    [Fact]
    public void MatchingInTheRightOrderIsPostedOnce()
    {
        OpenSet("Set00");
        Do("click Cooperate");
        string screen = Player.Screen();
        Assert.Contains("Cards/Slot3/Card [card_右轉]", screen);
        // Set00 uses three cards: the fourth card sits at (2000, 2000) and its answer slot is
        // inactive.
        Assert.Equal(new Vector2(2000, 2000), Find<RectTransform>("ChooseQuestionGroup/Cooperate/Cards/Slot4").anchoredPosition);
        Assert.False(Find("ChooseQuestionGroup/Cooperate/Slots/Slot4").activeSelf);

        // "drag a b" puts card a into answer slot b: 右轉 into 1, 重複二 into 2 and 前進 into 3.
        Do("drag 3 1", "drag 2 2", "drag 1 3");
        screen = Player.Screen();
        Assert.Contains("Slots/Slot1/Card [card_右轉]\n", screen);
        // Cards placed after the repeat card are shifted right by 40.
        Assert.Contains("Slots/Slot2/Card [card_重複二] at (40, 0)", screen);
        Assert.Contains("Slots/Slot3/Card [card_前進] at (40, 0)", screen);
        Assert.Contains("CooperateAchievement/Text \"恭喜您答對了！要不要試試選擇題呢？\"", screen);
        Assert.Equal(new[] { "配合題回答正確" }, Posted().Skip(2));
    }

    [Fact]
    public void WrongMatchingIsPostedOnceAndTryAgainClearsTheSlots()
    {
        OpenSet("Set00");
        // The wrong order 1, 2, 3 posts a single wrong-answer record, even after waiting a second.
        Do("click Cooperate", "drag 1 1", "drag 2 2", "drag 3 3", "wait 1");
        Assert.Equal(new[] { "配合題回答錯誤" }, Posted().Skip(2));

        Do("click TryAgain");
        Assert.Empty(Find("ChooseQuestionGroup/Cooperate/Slots").GetComponentsInChildren<Puzzle>());
        Assert.False(Find("ChooseQuestionGroup/Cooperate/CooperateAchievement").activeSelf);
    }

    [Fact]
    public void MatchingSlotsFollowTheAnswersAndTheRepeatCard()
    {
        OpenSet("Set00");
        Do("click Cooperate");
        BoxCollider third = Find<BoxCollider>("ChooseQuestionGroup/Cooperate/Slots/Slot3");
        Assert.Equal(120, third.size.y);
        Assert.Equal(40, Find<BoxCollider>("ChooseQuestionGroup/Cooperate/Slots/Slot2").size.y);

        Do("drag 2 2");
        // The repeat card in slot 2 moves slots 2 and 3 right by 40; putting card 1 there instead
        // returns them to 0.
        Assert.Equal(new[] { 0f, 40, 40 }, Enumerable.Range(1, 3).Select(i => Find<RectTransform>("ChooseQuestionGroup/Cooperate/Slots/Slot" + i).anchoredPosition.x));
        Puzzle copy = Find("ChooseQuestionGroup/Cooperate/Cards/Slot2").GetComponentInChildren<Puzzle>();
        Assert.Equal("card_重複二", copy.GetComponent<Image>().sprite.name);
        // After the drag, Cards/Slot2 still holds a Puzzle with the repeat sprite, and its cloned
        // flag is false.
        Assert.False(copy.cloned);

        Do("drag 1 2");
        Assert.Equal(new[] { 0f, 0, 0 }, Enumerable.Range(1, 3).Select(i => Find<RectTransform>("ChooseQuestionGroup/Cooperate/Slots/Slot" + i).anchoredPosition.x));
    }

    [Fact]
    public void SampleCodeShowsTheSetsCodeAndClearsOnClose()
    {
        OpenSet("Set00");
        Do("click Python");
        Assert.Equal(BaseGameData.CardSetData[0].PythonCode, Find<Text>("ChooseQuestionGroup/Code/Text").text);
        // Python shows the set's code text on a (40, 40, 40) image; Scratch then swaps in the
        // Code_S00 sprite and empties the text, and Video clears the sprite.
        Assert.Equal(new Color32(40, 40, 40, 255), Find<Image>("ChooseQuestionGroup/Code/Image").color);

        Do("click Scratch");
        Assert.Equal("Code_S00", Find<Image>("ChooseQuestionGroup/Code/Image").sprite.name);
        Assert.Equal("", Find<Text>("ChooseQuestionGroup/Code/Text").text);

        Do("click Video");
        Assert.Null(Find<Image>("ChooseQuestionGroup/Code/Image").sprite);
    }

    [Fact]
    public void TheVideoPlaysTheSetsVideo()
    {
        OpenSet("Set00");
        Do("click Video");

        VideoPlayer player = Find<VideoPlayer>("ChooseQuestionGroup/Video/VideoScreen");
        // The player gets the set's VideoName as its url and reports playing, which in the stub
        // only means Play was called.
        Assert.Equal(BaseGameData.CardSetData[0].VideoName, player.url);
        Assert.True(player.isPlaying);
    }
}
