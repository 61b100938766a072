/*
 * Drives the Login scene through the Player's text commands and checks which scene opens and which
 * StudentLog texts reach the local logging server. Each test gets a freshly started Player from
 * the base class, then logs in as a student or as a guest and compares the records the server
 * received, in arrival order.
 */
using System.Linq;
using UnityEngine.SceneManagement;
using Xunit;

public class LoginTests : PlayerTest
{
    [Fact]
    public void StudentLoginOpensTheARSceneAndLogsIn()
    {
        LogIn();

        Assert.StartsWith("scene: AR02_ARScene  AR: on", Player.Screen());
        Assert.Equal(new[] { "登入遊戲" }, Posted());
    }

    [Fact]
    public void AnActivityIsPostedAsOneJsonRecord()
    {
        LogIn();
        BaseGameData.NowPoater.PostToServer("離開題組");

        // Index 1 is used because the login posted record 0; the JSON carries the class, name and
        // number typed by LogIn, in this field order.
        Assert.Equal("{\"StudentClass\":\"301\",\"StudentName\":\"王小明\",\"StudentNumber\":\"12\",\"StudentLog\":\"離開題組\"}", Records()[1]);
    }

    [Fact]
    public void LoginWithAnyFieldEmptyShowsTheHintAndStays()
    {
        foreach (string missing in new[] { "Class", "Name", "Number" })
        {
            // The Player is restarted each round, so every missing field is tried on a fresh Login
            // scene.
            Player.Start();
            foreach (string field in new[] { "Class", "Name", "Number" }.Where(f => f != missing))
                Do("type " + field + " x");
            // Clearing the log first limits the Contains check to what this click writes.
            Log.GetStringBuilder().Clear();
            Do("click Login");

            Assert.Contains("HintCanvas(Clone)/Text \"資料尚未輸入完成\"", Log.ToString());
            Assert.DoesNotContain("資料尚未輸入完成", Player.Screen());
            Assert.Equal("Login", SceneManager.activeSceneName);
        }
        Assert.Empty(Records());
    }

    [Fact]
    public void GuestLoginOpensTheARSceneAndPostsNothing()
    {
        Do("click Guest", "show Set00", "hide Set00", "click End");

        Assert.Equal("AR02_ARScene", SceneManager.activeSceneName);
        Assert.Equal("Guest", BaseGameData.UserLogData.StudentName);
        Assert.Empty(Records());
    }

    [Fact]
    public void ActivityErrorsAreLoggedAndGuestsSendNothing()
    {
        LogIn();
        // Called for its Settle, so the login upload has finished before the URL changes.
        Records();
        PostJsonToServer poster = BaseGameData.NowPoater;

        poster.PostUrl = "http://127.0.0.1:" + Port + "/other";
        poster.PostToServer("離開題組");
        Records();
        Assert.Contains("HttpError: HTTP/1.1 404", Log.ToString());

        // The port from FreePort has no listener, so the connection fails and a network error is
        // logged.
        poster.PostUrl = "http://127.0.0.1:" + FreePort() + "/api/data";
        poster.PostToServer("離開題組");
        Records();
        Assert.Contains("NetworkError: ", Log.ToString());

        poster.PostUrl = "http://127.0.0.1:" + Port + "/api/data";
        // With isNeedLog false nothing is sent, so only the login record remains.
        BaseGameData.isNeedLog = false;
        poster.PostToServer("離開題組");
        Assert.Equal(new[] { "登入遊戲" }, Posted());
    }

    [Fact]
    public void TheARSceneFillsTheTwelveSets()
    {
        LogIn();

        Assert.Equal(new[] { "重複1", "重複2", "重複3", "函數1", "函數2", "函數3", "循序教學範例", "循序練習題", "循序測驗題", "選擇教學範例", "選擇練習題", "選擇測驗題" },
            BaseGameData.CardSetData.Select(s => s.CardSetName));
        // ToString("00") pads to two digits: 0 gives Set00 and 11 gives Set11.
        Assert.Equal(Enumerable.Range(0, 12).Select(i => "Set" + i.ToString("00")), BaseGameData.CardSetData.Select(s => s.CardSetPic));
    }

    [Fact]
    public void BackLoadsTheLoginScene()
    {
        LogIn();
        Do("click Back");

        Assert.StartsWith("scene: Login", Player.Screen());
    }

    [Fact]
    public void QuittingPostsLeavingTheGame()
    {
        LogIn();
        Player.Quit();

        Assert.Equal(new[] { "登入遊戲", "離開遊戲" }, Posted());
    }
}
