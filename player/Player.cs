// The Player: the host that starts the game, runs its frames, turns typed lines into input and prints the screen.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;
using Vuforia;

public static class Player
{
    /// <summary>
    /// Each frame advances game time by a fixed 1/30 s, so Run(2) rounds 2 / (1/30) to 60 frames.
    /// </summary>
    const float FrameTime = 1f / 30;
    /// <summary>
    /// When set, each frame also sleeps 33 ms so that WaitForSeconds and Invoke delays roughly
    /// track wall time; when clear, frames run back to back. Main sets it; other callers start with
    /// it false.
    /// </summary>
    public static bool RealTime;
    /// <summary>
    /// The last screen text written out; Run compares against it so an unchanged screen is not
    /// printed again.
    /// </summary>
    static string shown;

    public static void Main()
    {
        RealTime = true;
        Start();
        string line;
        // Commands are read until standard input ends; only then does Main quit and wait for
        // coroutines to settle.
        while ((line = Console.ReadLine()) != null)
            Command(line);
        Quit();
    }

    // The build settings: Login first.
    public static void Start()
    {
        SceneManager.AddScene("Login", Scenes.Login);
        SceneManager.AddScene("AR02_ARScene", Scenes.AR);
        SceneManager.LoadSceneAsync("Login");
        // Two seconds of frames let the Login scene be built and started before the first command
        // is read.
        Run(2);
    }

    public static void Command(string line)
    {
        // Splitting with RemoveEmptyEntries ignores extra spaces, and a blank line returns early
        // without running any frames.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        try
        {
            switch (words[0])
            {
                case "type":
                    // The rest of the line is rejoined with single spaces, so "type Name  A  B"
                    // types "A B". A missing field word throws and is reported by the catch below.
                    Type(words[1], string.Join(" ", words.Skip(2)));
                    break;
                case "click":
                    // Only an active object with this name that also carries a Button is clicked;
                    // First throws when there is none.
                    Active(words[1], true).GetComponent<Button>().onClick.Invoke();
                    break;
                case "show":
                case "hide":
                    foreach (string name in words.Skip(1))
                        Target(name).OnTrackerUpdate(words[0] == "show" ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NOT_FOUND);
                    break;
                case "drag":
                    Drag(int.Parse(words[1]), int.Parse(words[2]));
                    break;
                case "wait":
                    // The invariant culture makes "0.5" parse with a dot whatever the machine's
                    // locale is.
                    Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                    break;
                default:
                    // Unknown commands print the usage and return, so no frames run for them.
                    Console.WriteLine("commands: type Class|Name|Number <text>, click <name>, show <target>..., hide <target>..., drag <card> <slot>, wait <seconds>");
                    return;
            }
        }
        catch (Exception e)
        {
            // Any failure, such as a bad number or a name with no match, is printed; the two
            // seconds of frames below still run.
            Console.WriteLine("cannot " + line + ": " + e.Message);
        }
        // Two seconds of frames after each command let its effects, and any animation or coroutine
        // it starts, appear on the printed screen.
        Run(2);
    }

    // A login field's end-edit.
    static void Type(string field, string text)
    {
        // The field goes to the first active object that carries a PostJsonToServer; objects
        // without one give null and are skipped.
        PostJsonToServer poster = Engine.Objects.Select(o => o.GetComponent<PostJsonToServer>()).First(p => p && p.gameObject.activeInHierarchy);
        if (field == "Class")
            poster.InputStudentClass(text);
        else if (field == "Name")
            poster.InputStudentName(text);
        else if (field == "Number")
            poster.InputStudentNumber(text);
        else
            throw new ArgumentException("no field " + field);
    }

    static TrackableBehaviour Target(string name)
    {
        return Engine.Objects.Select(o => o.GetComponent<TrackableBehaviour>()).First(t => t && t.TrackableName == name);
    }

    // What EventTrigger and physics deliver when a card of the row is dropped on an answer slot.
    static void Drag(int card, int slot)
    {
        // Card and slot are 1-based: "drag 2 5" takes the Puzzle under the second child of the
        // active Cards and the fifth child of the active Slots.
        Puzzle puzzle = Active("Cards").transform.GetChild(card - 1).GetComponentInChildren<Puzzle>();
        Transform target = Active("Slots").transform.GetChild(slot - 1);
        Vector2 position = target.GetComponent<RectTransform>().anchoredPosition;
        // The mouse is placed at the slot's anchored position before OnDrag so the card is dragged
        // there; then the trigger enter with the slot's collider and the drag end follow, in the
        // order a real drop delivers them.
        Input.mousePosition = new Vector3(position.x, position.y, 0);
        puzzle.OnDrag();
        puzzle.gameObject.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
        puzzle.OnDragEnd();
    }

    static GameObject Active(string name, bool button = false)
    {
        return Engine.Objects.First(o => o.name == name && o.activeInHierarchy && (!button || o.GetComponent<Button>()));
    }

    // Frames at 30 a second; the screen is printed when it changes.
    public static void Run(float seconds)
    {
        // "wait 0.5" gives 15 frames; a wait shorter than half a frame rounds to zero frames.
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
        {
            if (RealTime)
                Thread.Sleep(33);
            Engine.Frame(FrameTime);
            string screen = Screen();
            // The screen text already ends in a newline, so Write is used rather than WriteLine.
            if (screen != shown)
                Console.Write(shown = screen);
        }
    }

    // Quits, then lets the uploads finish.
    public static void Quit()
    {
        Application.Quit();
        // Settle runs frames after the quit message so coroutines still pending, such as posts to
        // the server, can finish.
        Settle();
    }

    public static void Settle()
    {
        // Frames go on until no coroutine is left; each sleeps 10 ms of wall time but advances
        // game time by a full frame.
        while (Engine.HasCoroutines)
        {
            Thread.Sleep(10);
            Engine.Frame(FrameTime);
        }
    }

    public static string Screen()
    {
        VuforiaBehaviour camera = VuforiaBehaviour.Instance;
        StringBuilder text = new StringBuilder("scene: " + SceneManager.activeSceneName + "  AR: " + (camera && camera.enabled ? "on" : "off") + "\n");
        // Only root objects start a walk; Describe reaches every other object through its parent.
        foreach (GameObject root in Engine.Objects.Where(o => o.transform.parent == null))
            Describe(root, "", Vector2.zero, text);
        return text.ToString();
    }

    // Each active object with a text, a sprite (and where it is when not at zero), a button or a playing video.
    static void Describe(GameObject gameObject, string path, Vector2 position, StringBuilder text)
    {
        // An object that is inactive itself is skipped together with its whole subtree.
        if (!gameObject.activeSelf)
            return;
        path += gameObject.name;
        // Positions add up down the tree: a parent at (10, 0) with a child at (5, 5) reports the
        // child at (15, 5).
        Vector2 own = gameObject.GetComponent<RectTransform>().anchoredPosition;
        position = new Vector2(position.x + own.x, position.y + own.y);
        string line = "";
        Text label = gameObject.GetComponent<Text>();
        if (label)
            line += " \"" + label.text + "\"";
        Image image = gameObject.GetComponent<Image>();
        if (image && image.sprite)
            line += " [" + image.sprite.name + "]" + (position.x != 0 || position.y != 0 ? FormattableString.Invariant($" at ({position.x}, {position.y})") : "");
        if (gameObject.GetComponent<Button>())
            line += " (button)";
        VideoPlayer video = gameObject.GetComponent<VideoPlayer>();
        if (video && video.isPlaying)
            line += " playing " + video.url;
        // Objects with nothing to show print no line, but their children are still visited.
        if (line != "")
            text.Append(path).Append(line).Append('\n');
        for (int i = 0; i < gameObject.transform.childCount; i++)
            Describe(gameObject.transform.GetChild(i).gameObject, path + "/", position, text);
    }
}
