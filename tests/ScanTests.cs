/*
 * Checks how the AR scene reacts to cards: tests show and hide targets through Player commands or
 * call OnTrackerUpdate directly, then read the open set, the AR switch on the screen line and the
 * posted records. The expected rules are that a set opens only when its cards alone are in view,
 * and that cards appearing while a set or the list is open are ignored.
 */
using System.Linq;
using UnityEngine;
using Vuforia;
using Xunit;

public class ScanTests : PlayerTest
{
    [Fact]
    public void ShowingOneSetOpensItAfterTheFade()
    {
        LogIn();
        Do("show Set03");

        string screen = Player.Screen();
        Assert.StartsWith("scene: AR02_ARScene  AR: off", screen);
        Assert.Contains("ChooseQuestionGroup/CardSetName \"函數1\"", screen);
        Assert.Contains("ChooseQuestionGroup/CardSetImage [Set03]", screen);
        Assert.DoesNotContain("ScanHint", screen);
        Assert.Equal(new[] { "登入遊戲", "AR掃描成功,題組:函數1" }, Posted());
    }

    [Fact]
    public void EndFadesBackToScanning()
    {
        OpenSet("Set03");
        Do("click End");

        string screen = Player.Screen();
        Assert.StartsWith("scene: AR02_ARScene  AR: on", screen);
        Assert.DoesNotContain("ChooseQuestionGroup", screen);
        Assert.Contains("ScanHint", screen);
        Assert.Equal("離開題組", Posted().Last());
    }

    [Fact]
    public void AnotherCardInViewOpensNothing()
    {
        LogIn();
        Do("show Set03 Set04");

        Assert.False(Find("ChooseQuestionGroup").activeSelf);
        Assert.Equal(new[] { "登入遊戲" }, Posted());
    }

    [Fact]
    public void ATwoCardGroupOpensOnlyWithBothCardsAndNoOther()
    {
        LogIn();
        // Group00 is rewired to need Set00 and Set01 together, and Group01 is disabled; Run(1)
        // lets the scene pick up the change.
        Find<TargetGroupManager>("TargetGroups/Group00").defaultTrackableEventHandler =
            new[] { Find<DefaultTrackableEventHandler>("ARTargets/Set00"), Find<DefaultTrackableEventHandler>("ARTargets/Set01") };
        Find<TargetGroupManager>("TargetGroups/Group01").enabled = false;
        Player.Run(1);

        Do("show Set01");
        Assert.False(Find("ChooseQuestionGroup").activeSelf);
        Do("show Set00 Set02");
        Assert.False(Find("ChooseQuestionGroup").activeSelf);
        // Shown cards stay in view, so Set00, Set01 and Set02 are all seen until Set02 is hidden,
        // which leaves exactly the group.
        Do("hide Set02");
        Assert.Equal("AR掃描成功,題組:重複1", Posted().Last());
    }

    [Fact]
    public void ExtendedTrackingCountsAsFoundAndLosingATrackedCardHidesIt()
    {
        LogIn();
        TrackableBehaviour target = Find<TrackableBehaviour>("ARTargets/Set05");
        Renderer card = Find<Renderer>("ARTargets/Set05/Card");

        // EXTENDED_TRACKED counts as found: tracking is set and the card's renderer turns on.
        target.OnTrackerUpdate(TrackableBehaviour.Status.EXTENDED_TRACKED);
        Assert.True(target.GetComponent<DefaultTrackableEventHandler>().TargetTracking);
        Assert.True(card.enabled);

        target.OnTrackerUpdate(TrackableBehaviour.Status.TRACKED);
        // NOT_FOUND after TRACKED clears tracking and hides the card.
        target.OnTrackerUpdate(TrackableBehaviour.Status.NOT_FOUND);
        Assert.False(target.GetComponent<DefaultTrackableEventHandler>().TargetTracking);
        Assert.False(card.enabled);
    }

    [Fact]
    public void CardsComingIntoViewWhileARIsOffAreNotRecognised()
    {
        OpenSet("Set03");
        Do("show Set05");
        // Set03 stays the current question because AR is off while it is open.
        Assert.Equal(3, BaseGameData.NowQuestion);
        Assert.Contains("ChooseQuestionGroup/CardSetName \"函數1\"", Player.Screen());
        Assert.Equal(new[] { "登入遊戲", "AR掃描成功,題組:函數1" }, Posted());

        // The open list also keeps AR off; after CloseList, showing Set05 opens set 5, 函數3.
        Do("click End", "click List", "show Set05");
        Assert.False(Find("ChooseQuestionGroup").activeSelf);
        Do("click CloseList", "show Set05");
        Assert.Equal("AR掃描成功,題組:函數3", Posted().Last());
    }
}
