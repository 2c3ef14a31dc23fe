/*
 * These tests drive the Scene from example/Scene.cs the way the start does. They set PlayerState
 * fields by reflection, click a script's button and then run a frame, and read the results back
 * from scene labels, PlayerState fields and the static logs of PlayerPrefs and SceneManager. Each
 * test gets a fresh Scene from the constructor, after both logs are emptied, so log counts and
 * Saved lookups cover only that test's own writes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// One class, since the scripts share static state: each test builds the start's scene anew.
/// </summary>
public class JobTests
{
    private readonly Scene scene;

    public JobTests()
    {
        // Both logs are cleared before new Scene() runs Awake, so any saves or scene loads made by
        // Awake are still counted for this test.
        PlayerPrefs.Log.Clear();
        SceneManager.Loaded.Clear();
        scene = new Scene();
    }

    [Theory]
    [InlineData("ShanHaiJing", 30, "E57", "山海经")]
    [InlineData("XiYouJi", 28, "E58", "西游记")]
    [InlineData("HongLouMeng", 43, "E59", "红楼梦")]
    [InlineData("SanGuoYanYi", 36, "E60", "三国演义")]
    [InlineData("ShuiHuZhuan", 29, "E61", "水浒传")]
    [InlineData("RenXingDeRuoDian", 32, "E62", "人性的弱点")]
    [InlineData("RenXingDeQueDian", 36, "E63", "人性的缺点")]
    public void BuyABook(string name, int price, string key, string title)
    {
        // Books and dishes differ only in the success message's prefix, so both theories share
        // Buy.
        Buy(name, price, key, "购买了一本" + title);
    }

    [Theory]
    [InlineData("HongShaoRou", 21, "E64", "红烧肉")]
    [InlineData("QingZhengYu", 12, "E65", "清蒸鱼")]
    [InlineData("TuDouSi", 6, "E66", "土豆丝")]
    [InlineData("DaPanJi", 16, "E67", "大盘鸡")]
    [InlineData("ZhuLuoBo", 6, "E68", "煮萝卜")]
    public void BuyADish(string name, int price, string key, string title)
    {
        Buy(name, price, key, "购买了一份" + title);
    }

    /// <summary>
    /// The full price buys one; then, with too little money, only the message changes.
    /// </summary>
    private void Buy(string name, int price, string key, string message)
    {
        // Money is set to exactly the price, so a successful buy leaves 0 and the second click is
        // sure to be short.
        Set("Money", price);
        Click("Buy" + name);
        Assert.Equal(0, Field("Money"));
        // The test expects the new Money to be saved under key q, and the bought count under the
        // row's key.
        Assert.Equal(0, Saved("q"));
        Assert.Equal(1, Field(name + "Count"));
        Assert.Equal(1, Saved(key));
        Assert.Equal(message, Message("Buy" + name));

        // The log length taken here lets the final assert show that the failed buy wrote no key at
        // all.
        int saves = PlayerPrefs.Log.Count;
        Click("Buy" + name);
        Assert.Equal("我没有足够的钱", Message("Buy" + name));
        Assert.Equal(0, Field("Money"));
        Assert.Equal(1, Field(name + "Count"));
        Assert.Equal(saves, PlayerPrefs.Log.Count);
    }

    /// <summary>
    /// One copy is read for Knowledge +1; then, with no copy, only the message changes.
    /// </summary>
    [Theory]
    [InlineData("ShanHaiJing", "E57", "山海经")]
    [InlineData("XiYouJi", "E58", "西游记")]
    [InlineData("HongLouMeng", "E59", "红楼梦")]
    [InlineData("SanGuoYanYi", "E60", "三国演义")]
    [InlineData("ShuiHuZhuan", "E61", "水浒传")]
    [InlineData("RenXingDeRuoDian", "E62", "人性的弱点")]
    [InlineData("RenXingDeQueDian", "E63", "人性的缺点")]
    public void ReadABook(string name, string key, string title)
    {
        // Exactly one copy, so the first read empties it and the second click takes the no-book
        // branch.
        Set(name + "Count", 1);
        Click("Read" + name);
        Assert.Equal(0, Field(name + "Count"));
        Assert.Equal(0, Saved(key));
        Assert.Equal(1, Field("Knowledge"));
        Assert.Equal(1, Saved("z"));
        Assert.Equal("阅读一本" + title + ",学识加1", Message("Read" + name));

        int saves = PlayerPrefs.Log.Count;
        Click("Read" + name);
        Assert.Equal("我没有这本书", Message("Read" + name));
        Assert.Equal(1, Field("Knowledge"));
        Assert.Equal(0, Field(name + "Count"));
        Assert.Equal(saves, PlayerPrefs.Log.Count);
    }

    /// <summary>
    /// Clicks until both outcomes were seen, judging each click from its roll.
    /// </summary>
    [Fact]
    public void EscapeThePolice()
    {
        // The script is cast to read its EscapeRoll field, so each click is judged by the roll it
        // actually used rather than by chance.
        EscapeController escape = (EscapeController)scene.Scripts["EscapeController"];
        Set("Defense", 5);
        bool escaped = false, caught = false;
        // Up to 500 clicks, stopping as soon as both the escaped and the caught branch have been
        // seen.
        for (int i = 0; i < 500 && !(escaped && caught); i++)
        {
            // Health is reset before every click, so each caught branch is checked against the
            // same 100 - 15 = 85.
            Set("Health", 100);
            int loads = SceneManager.Loaded.Count;
            Click("EscapeController");
            if (escape.EscapeRoll >= 31 && escape.EscapeRoll <= 50)
            {
                escaped = true;
                Assert.EndsWith("逃跑成功", escape.tao8text.text);
                Assert.Equal("牧华路", SceneManager.Loaded.Last());
                Assert.Equal(100, Field("Health"));
            }
            else
            {
                caught = true;
                Assert.EndsWith("逃跑失败\n \n警察向你发起了攻击 血量-15", escape.tao8text.text);
                // On a caught roll no scene may be requested, so the load count must stay where it
                // was before the click.
                Assert.Equal(loads, SceneManager.Loaded.Count);
                Assert.Equal(85, Field("Health"));
                Assert.Equal(85, Saved("x"));
            }
        }
        Assert.True(escaped && caught);
    }

    [Fact]
    public void KnockedDownOnceWhenHealthReachesZero()
    {
        // Health 0 is set without a click, so only the frame's Update has to notice it.
        Set("Health", 0);
        scene.Frame();
        Assert.EndsWith("被警察击倒", Message("EscapeController"));
        Assert.Equal("1", Label("MainStatsDisplay.Xtext"));
        // The test expects Health to be saved as 1 under key x, which the stat panel label also
        // shows.
        Assert.Contains(("x", 1), PlayerPrefs.Log);
        Assert.Equal(19, Field("Strikes"));
        Assert.Equal(19, Saved("s"));
        Assert.Equal(new[] { "警察局" }, SceneManager.Loaded);

        // A second frame checks that the knockdown does not repeat: Strikes stays at 19 and only
        // one scene was ever requested.
        scene.Frame();
        Assert.Equal(19, Field("Strikes"));
        Assert.Single(SceneManager.Loaded);
    }

    /// <summary>
    /// A third Health tier and a second Vigilance tier, held on the next frame.
    /// </summary>
    [Fact]
    public void PoliceAndEscapeLevels()
    {
        Set("Health", 8);
        Set("Vigilance", 25);
        // Both frames run the same asserts, so the levels and the Health of 5 must hold on the
        // second frame instead of stepping again.
        for (int frame = 0; frame < 2; frame++)
        {
            scene.Frame();
            Assert.Equal(3, Field("PoliceLevel"));
            Assert.Equal(5, Field("Health"));
            Assert.Equal(5, Saved("x"));
            Assert.Equal(2, Field("EscapeLevel"));
            Assert.Equal(70, Field("Tension"));
            Assert.Equal(70, Saved("t"));
            Assert.Equal("3", Label("ThresholdTracker.PoliceLevelText"));
            Assert.Equal("2", Label("ThresholdTracker.EscapeLevelText"));
        }
    }

    /// <summary>
    /// One level a frame for each track, at 50 progress or more.
    /// </summary>
    [Fact]
    public void TrainingLevels()
    {
        // Track 1 starts at 120, so it should read 70 and level 1 after one frame and 20 and level
        // 2 after two. Track 2 at exactly 50 reaches 0, and track 3 at 49 stays below the step.
        Set("TrainingProgress1", 120);
        Set("TrainingProgress2", 50);
        Set("TrainingProgress3", 49);
        scene.Frame();
        Assert.Equal("70", Label("TrainingProgressDisplay.TrainingProgressText1"));
        Assert.Equal("1", Label("TrainingProgressDisplay.TrainingLevelText1"));
        Assert.Equal(1, Saved("J1"));
        Assert.Equal(70, Saved("D1"));
        Assert.Equal(1, Saved("J2"));
        Assert.Equal(0, Saved("D2"));
        Assert.Equal("49", Label("TrainingProgressDisplay.TrainingProgressText3"));
        Assert.Equal("0", Label("TrainingProgressDisplay.TrainingLevelText3"));
        // Null rather than 0 means J3 was never written at all, since Saved tells the two apart.
        Assert.Null(Saved("J3"));

        scene.Frame();
        Assert.Equal("20", Label("TrainingProgressDisplay.TrainingProgressText1"));
        Assert.Equal("2", Label("TrainingProgressDisplay.TrainingLevelText1"));
        Assert.Equal("1", Label("TrainingProgressDisplay.TrainingLevelText2"));
        Assert.Equal("0", Label("TrainingProgressDisplay.TrainingProgressText2"));
    }

    [Fact]
    public void TopBar()
    {
        AssertShows("BasicStatsDisplay", "Ttext Tension", "Jtext Energy", "Xtext Health");
    }

    [Fact]
    public void StatPanel()
    {
        AssertShows("MainStatsDisplay", "Ktext Vigilance", "Ttext Tension", "Jtext Energy", "Xtext Health",
            "Qtext Money", "Gtext Gold", "Ftext Defense", "Stext Strikes", "Ztext Knowledge", "Dtext Charm",
            "Wtext Willpower");
    }

    [Fact]
    public void BookCounts()
    {
        AssertShows("BookCountDisplay", "BookCountText57 ShanHaiJingCount", "BookCountText58 XiYouJiCount",
            "BookCountText59 HongLouMengCount", "BookCountText60 SanGuoYanYiCount", "BookCountText61 ShuiHuZhuanCount",
            "BookCountText62 RenXingDeRuoDianCount", "BookCountText63 RenXingDeQueDianCount");
    }

    [Fact]
    public void Achievements()
    {
        // Builds pairs from zuang1 ItemCount91 up to zuang20 ItemCount110.
        AssertShows("ExtraItemDisplay", Enumerable.Range(1, 20).Select(i => "zuang" + i + " ItemCount" + (90 + i)).ToArray());
    }

    /// <summary>
    /// The 89 labels show, each once, every item counter but the books and the achievements.
    /// </summary>
    [Fact]
    public void Inventory()
    {
        GiveEveryFieldADistinctValue();
        scene.Frame();
        // The "00" format gives the names ItemLabel01 to ItemLabel89.
        string[] shown = Enumerable.Range(1, 89).Select(i => Label("ItemCountDisplay.ItemLabel" + i.ToString("00"))).ToArray();
        // Item counters minus ItemCount91 to ItemCount110, which ExtraItemDisplay shows, plus the
        // five dish counters. Book counters are left out because their names do not start with
        // ItemCount.
        IEnumerable<string> counters = IntFields().Select(f => f.Name)
            .Where(n => n.StartsWith("ItemCount")).Except(Enumerable.Range(91, 20).Select(i => "ItemCount" + i))
            .Concat(new[] { "HongShaoRouCount", "QingZhengYuCount", "TuDouSiCount", "DaPanJiCount", "ZhuLuoBoCount" });
        // Both sides are sorted before comparing, so each counter must appear on exactly one
        // label, in any order. Because every value is distinct, a duplicate or missing label
        // fails.
        Assert.Equal(counters.Select(n => Field(n).ToString()).OrderBy(t => t), shown.OrderBy(t => t));
        // The first and last labels are pinned to check the order at both ends.
        Assert.Equal(Field("ItemCount49").ToString(), shown[0]);
        Assert.Equal(Field("ItemCount117").ToString(), shown[88]);
    }

    /// <summary>
    /// The start's typed lines: a field set, a button clicked, an unknown name, a knockdown.
    /// </summary>
    [Fact]
    public void TheStartRunsTypedLines()
    {
        StringWriter output = new StringWriter();
        scene.Run(new StringReader("Money 100\nBuyShanHaiJing\nNoSuchThing\nHealth 0\n"), output);
        // Trimming \r lets the lines match whether the writer ends them with \n or \r\n.
        List<string> lines = output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
        int at = -1;
        foreach (string expected in new[] {
            "MainStatsDisplay.Qtext = 0", "MainStatsDisplay.Qtext = 100",
            "BuyShanHaiJing.shu1Text = 购买了一本山海经", "MainStatsDisplay.Qtext = 70", "PlayerPrefs q = 70", "PlayerPrefs E57 = 1",
            "no such button or field: NoSuchThing", "MainStatsDisplay.Stext = 19", "PlayerPrefs s = 19", "LoadScene 警察局" })
        {
            // Searching from just after the previous match requires the expected lines in this
            // order, while other lines may come between them.
            at = lines.IndexOf(expected, at + 1);
            Assert.True(at >= 0, expected);
        }
    }

    private void Click(string name)
    {
        // The click must reach a real button; the frame after it copies what Run does after each
        // typed line.
        Assert.True(scene.Click(name));
        scene.Frame();
    }

    private string Label(string name)
    {
        return scene.Labels[name].text;
    }

    /// <summary>
    /// The text of the script's one label.
    /// </summary>
    private string Message(string script)
    {
        // Single fails when the script has no label or more than one, so this helper only suits
        // scripts with one Text field.
        return scene.Labels.Single(l => l.Key.StartsWith(script + ".")).Value.text;
    }

    /// <summary>
    /// Gives every int field of PlayerState its own value, frames once, and checks each label against
    /// its field, given as "label field".
    /// </summary>
    private void AssertShows(string script, params string[] labelsAndFields)
    {
        // Values start at 1000 and differ by field, so a label bound to the wrong field shows a
        // different number.
        GiveEveryFieldADistinctValue();
        scene.Frame();
        foreach (string[] pair in labelsAndFields.Select(p => p.Split(' ')))
        {
            Assert.Equal(Field(pair[1]).ToString(), Label(script + "." + pair[0]));
        }
    }

    private static void GiveEveryFieldADistinctValue()
    {
        int value = 1000;
        foreach (FieldInfo field in IntFields())
        {
            field.SetValue(PlayerState.Instance, value++);
        }
    }

    private static IEnumerable<FieldInfo> IntFields()
    {
        // Uses GetFields with no binding flags, so only public int fields take part.
        return typeof(PlayerState).GetFields().Where(f => f.FieldType == typeof(int));
    }

    private static int Field(string name)
    {
        // An unknown name makes GetField return null, so a typo fails with a
        // NullReferenceException.
        return (int)typeof(PlayerState).GetField(name).GetValue(PlayerState.Instance);
    }

    private static void Set(string name, int value)
    {
        typeof(PlayerState).GetField(name).SetValue(PlayerState.Instance, value);
    }

    /// <summary>
    /// The last value saved under the key since the test began, or null.
    /// </summary>
    private static int? Saved(string key)
    {
        // The cast to int? makes LastOrDefault return null for a key never saved, so it is not
        // confused with a saved 0.
        return PlayerPrefs.Log.Where(e => e.Key == key).Select(e => (int?)e.Value).LastOrDefault();
    }
}
