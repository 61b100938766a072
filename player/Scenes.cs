// The Player's scene builders: the objects and inspector wiring of the game's two scenes.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Video;
using Vuforia;

public static class Scenes
{
    /// <summary>
    /// Each set index i gives the target Set00 to Set11 and the group Group00 to Group11, formatted
    /// as two digits.
    /// </summary>
    const int SetCount = 12;

    /// <summary>
    /// The POST_URL environment variable, if set, overrides the default, which matches the log
    /// server's default port and path.
    /// </summary>
    static string PostUrl => Environment.GetEnvironmentVariable("POST_URL") ?? "http://127.0.0.1:5080/api/data";

    public static void Login()
    {
        GameObject gameData = Make("GameData");
        // GameData carries the Login scene's PostJsonToServer, which the Player's type command
        // finds as the first active one.
        gameData.AddComponent<BaseGameData>();
        gameData.AddComponent<PostJsonToServer>().PostUrl = PostUrl;
        Make("EventSystem").AddComponent<EventSystem>();
        GameObject canvas = Make("Canvas");
        LoginButtons login = canvas.AddComponent<LoginButtons>();
        Button("Login", canvas, login.ClickLoginButton);
        Button("Guest", canvas, login.ClickGuestButton);
    }

    public static void AR()
    {
        // The Player's screen header reads this camera's VuforiaBehaviour to print AR on or off.
        Make("ARCamera").AddComponent<VuforiaBehaviour>();
        GameObject targets = Make("ARTargets");
        GameObject groups = Make("TargetGroups");
        for (int i = 0; i < SetCount; i++)
        {
            GameObject target = Make("Set" + i.ToString("00"), targets);
            // The trackable name equals the object name, so "show Set03" finds this target.
            target.AddComponent<TrackableBehaviour>().TrackableName = target.name;
            Make("Card", target).AddComponent<Renderer>();
            TargetGroupManager targetGroup = Make("Group" + i.ToString("00"), groups).AddComponent<TargetGroupManager>();
            targetGroup.ARTargets = targets;
            // Every group shares the one ARTargets parent but gets a single handler, the one added
            // to its own target.
            targetGroup.defaultTrackableEventHandler = new[] { target.AddComponent<DefaultTrackableEventHandler>() };
        }

        GameObject manager = Make("Manager");
        // The AR scene keeps its own PostJsonToServer on the Manager with the same URL.
        manager.AddComponent<PostJsonToServer>().PostUrl = PostUrl;
        manager.AddComponent<QuestionDataSetter>();
        ARQuestionGameManager game = manager.AddComponent<ARQuestionGameManager>();
        LoadNextScene scenes = manager.AddComponent<LoadNextScene>();
        Make("EventSystem").AddComponent<EventSystem>();

        game.ScanHint = Label("ScanHint", null, "請將卡牌放到鏡頭前").gameObject;
        // FadInOut starts inactive; activating it enables the Fade Animator, which plays from the
        // start each time and sends QuestionStart at 0.5 s and InactParent at 1 s to the Fade
        // object.
        game.FadInOut = Make("FadInOut", null, false);
        GameObject fade = Make("Fade", game.FadInOut);
        fade.AddComponent<FadInOutStop>().MainManager = manager;
        Animator animator = fade.AddComponent<Animator>();
        animator.events.Add((0.5f, "QuestionStart"));
        animator.events.Add((1f, "InactParent"));

        GameObject group = game.ChooseQuestionGroup = Make("ChooseQuestionGroup", null, false);
        Label("CardSetName", group).gameObject.AddComponent<CardSetName>();
        Picture("CardSetImage", group).AddComponent<CardSetImage>();
        GameObject choose = Make("Choose", group, false);
        GameObject cooperate = Make("Cooperate", group, false);
        GameObject code = Make("Code", group, false);
        GameObject video = Make("Video", group, false);
        GameObject[] panels = { choose, cooperate, code, video };
        // Each Open action hides all four panels and then shows its own, so after a click at most
        // one of them is visible.
        Action Open(GameObject panel) => () =>
        {
            foreach (GameObject other in panels)
                other.SetActive(false);
            panel.SetActive(true);
        };

        Label("ChooseTopic", choose).gameObject.AddComponent<ChooseTopic>();
        Picture("ChooseQuestionImage", choose).AddComponent<ChooseQuestionImage>();
        GameObject options = Make("Options", choose);
        // In the choose result, OtherTest switches to the cooperate panel.
        GameObject chooseResult = Result("ChooseAchievement", choose, Open(cooperate));
        ChooseAchievement chooseAchievement = chooseResult.AddComponent<ChooseAchievement>();
        // GetChild(1) and GetChild(2) depend on Result creating Text, then OtherTest, then
        // TryAgain, in that order.
        chooseAchievement.AchievementText = chooseResult.GetComponentInChildren<Text>(true);
        chooseAchievement.otherTestButton = chooseResult.transform.GetChild(1).gameObject;
        chooseAchievement.TryAgainButton = chooseResult.transform.GetChild(2).gameObject;
        for (int i = 1; i <= 4; i++)
        {
            // Every option, right or wrong, also shows the choose result panel.
            GameObject option = Button("Option" + i, options, () => chooseResult.SetActive(true));
            option.AddComponent<ChooseAnserButton>();
            Label("Text", option);
        }

        Label("CooperateTopic", cooperate).gameObject.AddComponent<CooperateTopic>();
        Picture("CooperateQuestionImage", cooperate).AddComponent<CooperateQuestionImage>();
        GameObject cards = Make("Cards", cooperate);
        for (int i = 1; i <= 5; i++)
            Picture("Card", Make("Slot" + i, cards)).AddComponent<Puzzle>();
        GameObject slots = Make("Slots", cooperate);
        StepTypePuzzle puzzle = slots.AddComponent<StepTypePuzzle>();
        for (int i = 1; i <= 5; i++)
        {
            GameObject slot = Make("Slot" + i, slots);
            // Each answer slot has the "Drag" tag, a BoxCollider and a PuzzleOver; the Player's
            // drag command passes this collider in OnTriggerEnter.
            slot.tag = "Drag";
            slot.AddComponent<BoxCollider>();
            slot.AddComponent<PuzzleOver>();
        }
        puzzle.TXT = Label("TXT", cooperate);
        puzzle.TXT2 = Label("TXT2", cooperate);
        puzzle.TXT3 = Label("TXT3", cooperate);
        puzzle.TXT4 = Label("TXT4", cooperate);
        // In the cooperate result, OtherTest goes back to choose, and TryAgain closes the panel
        // and then calls the puzzle's TryAgain.
        puzzle.CooperateAchievement = Result("CooperateAchievement", cooperate, Open(choose), puzzle.TryAgain);
        CooperateAchievement cooperateAchievement = puzzle.CooperateAchievement.AddComponent<CooperateAchievement>();
        cooperateAchievement.AchievementText = puzzle.CooperateAchievement.GetComponentInChildren<Text>(true);
        cooperateAchievement.otherTestButton = puzzle.CooperateAchievement.transform.GetChild(1).gameObject;
        cooperateAchievement.TryAgainButton = puzzle.CooperateAchievement.transform.GetChild(2).gameObject;

        code.AddComponent<CodeDisplay>();
        Make("Image", code).AddComponent<Image>();
        Label("Text", code);
        GameObject screen = Make("VideoScreen", video);
        screen.AddComponent<VideoPlayer>();
        screen.AddComponent<VideoScreen>();

        Button("Choose", group, Open(choose));
        Button("Cooperate", group, Open(cooperate));
        // Listeners run in the order they were added, so the code panel opens before the language
        // index, 0 to 3, is set.
        Button("Scratch", group, Open(code), () => game.SetSelectedCode(0));
        Button("VB", group, Open(code), () => game.SetSelectedCode(1));
        Button("Python", group, Open(code), () => game.SetSelectedCode(2));
        Button("C", group, Open(code), () => game.SetSelectedCode(3));
        Button("Video", group, Open(video));
        Button("End", group, game.QuestionEnd);

        GameObject list = Make("SetListView", null, false);
        list.AddComponent<ScrollRect>().horizontal = false;
        GameObject content = Make("Content", list);
        // A 600 by 600 content area holds cells 600 wide and 100 high, 20 apart vertically.
        content.GetComponent<RectTransform>().sizeDelta = new Vector2(600, 600);
        GridLayoutGroup grid = content.AddComponent<GridLayoutGroup>();
        grid.cellSize = new Vector2(600, 100);
        grid.spacing = new Vector2(0, 20);
        SetList setList = content.AddComponent<SetList>();
        // The "as" cast leaves ChildGobj null when no prefab file exists at this path.
        setList.ChildGobj = Resources.Load("Prefabs/SetEntry") as GameObject;
        setList.MainManager = manager;
        content.AddComponent<ScrowContentResize>();
        GameObject scrollbar = Make("Scrollbar", list);
        scrollbar.AddComponent<Scrollbar>().direction = Scrollbar.Direction.BottomToTop;
        scrollbar.AddComponent<ScrolZero>();
        Button("CloseList", list, () => list.SetActive(false));
        Button("List", null, () => list.SetActive(true));
        // Back loads the Login scene through the Manager's LoadNextScene.
        Button("Back", null, () => scenes.LoadScene("Login"));
    }

    /// <summary>
    /// A null parent makes a root object; passing active false creates the object already inactive.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent ? parent.transform : null);
        gameObject.SetActive(active);
        return gameObject;
    }

    static Text Label(string name, GameObject parent, string text = "")
    {
        Text label = Make(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static GameObject Picture(string name, GameObject parent)
    {
        GameObject picture = Make(name, parent);
        picture.AddComponent<Image>();
        return picture;
    }

    /// <summary>
    /// Listeners are added in argument order, which is the order a click invokes them.
    /// </summary>
    static GameObject Button(string name, GameObject parent, params Action[] onClick)
    {
        GameObject button = Make(name, parent);
        Button clicked = button.AddComponent<Button>();
        foreach (Action call in onClick)
            clicked.onClick.AddListener(call);
        return button;
    }

    // A result panel: its text, then OtherTest and TryAgain; TryAgain closes the panel first.
    static GameObject Result(string name, GameObject parent, Action otherTest, params Action[] tryAgain)
    {
        GameObject panel = Make(name, parent, false);
        Label("Text", panel);
        Button("OtherTest", panel, otherTest);
        // The close action is placed first, so the panel is hidden before any of the other
        // TryAgain actions run.
        Button("TryAgain", panel, tryAgain.Prepend(() => panel.SetActive(false)).ToArray());
        return panel;
    }
}
