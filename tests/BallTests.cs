/*
 * Drives the ball level, scene 2, through Session command scripts and checks the outcome. Each
 * test seeds PlayerPrefs, loads the level, then waits, tilts, moves, touches or calls. It reads
 * back BallControlScript fields, object states, PlayerPrefs and printed lines. Level is the shared
 * way in, while Layout and Count read what the engine and the session collected. Many waits are
 * chosen to land just before or after a timed event, such as the four-second release, so a check
 * brackets the exact moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BallTests
{
    /// <summary>
    /// Starts a fresh session with the given seviye and can prefs, loads scene 2, and runs any
    /// extra commands.
    /// </summary>
    static Session Level(int seviye, int can, params string[] more)
    {
        Session run = new Session("pref seviye=" + seviye, "pref can=" + can);
        // Moves every "pref" command ahead of "load 2" so the scene finds those values when it
        // loads, and runs all other commands afterwards. For example, Level(1, 3, "pref puan=40")
        // runs pref seviye=1, pref can=3, pref puan=40, then load 2.
        run.Run(more.Where(c => c.StartsWith("pref")).Append("load 2").Concat(more.Where(c => !c.StartsWith("pref"))).ToArray());
        return run;
    }

    // What a level shows: its active objects with their places, the floor's material and ball colour.
    static string Layout()
    {
        // Leaves out inactive objects so that two levels showing the same objects give equal
        // strings, and the null-conditionals give empty text for objects without a Renderer.
        return string.Join("; ", Engine.objects.Where(o => o.activeSelf).Select(o => o.name + " " + o.transform.position + " "
            + o.GetComponent<Renderer>()?.material.name + o.GetComponent<Renderer>()?.material.color));
    }

    /// <summary>
    /// Counts exact matches only, which lets tests assert that a sound was played exactly once.
    /// </summary>
    static int Count(Session run, string line)
    {
        return run.lines.Count(l => l == line);
    }

    [Fact]
    public void ALevelStartsWithItsLayout()
    {
        Session run = Level(2, 3);
        BallControlScript ball = run.Get<BallControlScript>();
        Assert.Equal("2", ball.seviyeyaz.text);
        Assert.Equal("(0.00, 0.00, 18.00)", ball.transform.position.ToString());
        Assert.Equal("(-10.32, -1.12, 0.30)", ball.fireball.transform.position.ToString());
        Assert.Equal("(8.63, -1.19, -15.72)", ball.delik.transform.position.ToString());
        // The last line printed while loading is clip 5 on auso.
        Assert.Equal("sound auso: clip[5] volume 1", run.lines.Last());

        // Levels 0 and 102 must give identical layouts with no delik. Get searches the engine's
        // current objects, so run here reads whichever level was loaded last.
        Level(0, 3, "wait 5");
        string none = Layout();
        Assert.DoesNotContain("delik", none);
        Assert.Equal("", run.Get<BallControlScript>().counttext.text);
        Level(102, 3, "wait 5");
        Assert.Equal(none, Layout());

        // Level 1 starts puan at 0 even though the puan pref is 40.
        run = Level(1, 3, "pref puan=40");
        Assert.Equal(0, run.Get<BallControlScript>().puan);

        // With zero lives the ball is hidden and cancanvas shows instead.
        run = Level(5, 0);
        Assert.False(run.Get<BallControlScript>().gameObject.activeSelf);
        Assert.True(run.Get<BallControlScript>().cancanvas.activeSelf);
    }

    [Fact]
    public void LevelsFiftyApartShareALayoutAndTheTopLevelsHaveTheirOwn()
    {
        var layouts = new Dictionary<int, string>();
        foreach (int seviye in Enumerable.Range(1, 101))
        {
            Level(seviye, 3);
            layouts[seviye] = Layout();
        }
        // Levels n and n + 50 must match for n from 1 to 49, so level 3 and level 53 look the
        // same.
        Assert.All(Enumerable.Range(1, 49), n => Assert.Equal(layouts[n], layouts[n + 50]));
        // Single over all 101 layouts proves that levels 50, 100 and 101 each occur exactly once.
        Assert.All(new[] { 50, 100, 101 }, own => Assert.Single(layouts.Values, layouts[own]));
        foreach (int bonus in new[] { 17, 25, 31, 38, 67 })
        {
            Assert.Contains("geneltext (0.00, 0.00, 0.00) ", layouts[bonus]);
        }
        Session king = Level(101, 3);
        Assert.Equal("THE KING !", king.Get<BallControlScript>().geneltext.text);
        Assert.Equal(Color.cyan, king.Get<BallControlScript>().geneltext.color);
    }

    [Fact]
    public void TheCountdownReleasesTheBallAfterFourSeconds()
    {
        Session run = Level(3, 3);
        BallControlScript ball = run.Get<BallControlScript>();
        Rigidbody body = ball.GetComponent<Rigidbody>();
        var shown = new List<string>();
        // 195 frames of 0.02 s add up to 3.9 s, just short of the release, so the body must stay
        // kinematic on every frame.
        for (int frame = 0; frame < 195; frame++)
        {
            run.Run("wait 0.02");
            // Records only the texts that change, so shown holds each countdown step once.
            if (shown.LastOrDefault() != ball.counttext.text)
            {
                shown.Add(ball.counttext.text);
            }
            Assert.True(body.isKinematic);
        }
        Assert.Equal(new[] { "3", "2", "1", "GO !" }, shown);
        Assert.Equal(1, Count(run, "sound auso: clip[6] volume 1"));
        // After pausing, 3 more seconds would pass the four-second mark if time ran, so a
        // kinematic body shows that the countdown is held. The 0.2 s after continuing brings the
        // total to 4.1 s.
        run.Run("call menuicin.pause", "wait 3");
        Assert.True(body.isKinematic);
        run.Run("call menuicin.contine", "wait 0.2");
        Assert.False(body.isKinematic);
        Assert.Equal("", ball.counttext.text);
    }

    [Fact]
    public void TiltSteersTheBallOnlyBetweenReleaseAndWin()
    {
        Session run = Level(3, 3, "tilt 0.5 0.2 -1");
        Rigidbody body = run.Get<BallControlScript>().GetComponent<Rigidbody>();
        // At 3.9 s the ball is still held, and by 4.1 s it is free.
        run.Run("wait 3.9");
        Assert.Equal(new Vector3(), body.velocity);
        run.Run("wait 0.2");
        Vector3 before = body.velocity;
        run.Run("wait 0.02");
        // One 0.02 s frame with tilt (0.5, 0.2, -1) changes velocity by 0.175, -0.35 and 0.07.
        // That is tilt x to velocity x, tilt z to velocity y and tilt y to velocity z, each times
        // 0.35, the default moveSpeedModifier.
        Assert.Equal(0.175f, body.velocity.x - before.x, 4);
        Assert.Equal(-0.35f, body.velocity.y - before.y, 4);
        Assert.Equal(0.07f, body.velocity.z - before.z, 4);
        // Once ExitHoleScript is entered, velocity no longer changes with tilt.
        run.Run("enter2d ExitHoleScript", "wait 0.04");
        before = body.velocity;
        run.Run("wait 0.5");
        Assert.Equal(before, body.velocity);
    }

    [Fact]
    public void TheGoalOpensWhenTheOrbsAreTakenAndCountsOnce()
    {
        Session run = Level(13, 3, "pref puan=7");
        BallControlScript ball = run.Get<BallControlScript>();
        // Touching tetik before both orbs leaves finish hidden and shows a red X.
        run.Run("wait 0.02", "touch tetik");
        Assert.False(ball.finish.activeSelf);
        Assert.Equal("X", ball.geneltext.text);
        Assert.Equal(Color.red, ball.geneltext.color);
        run.Run("touch aura", "wait 0.02");
        Assert.False(ball.finish.activeSelf);
        // Taking aura2 after aura shows finish, hides tetik and adds 10 points, so 7 becomes 17.
        run.Run("touch aura2", "wait 0.02");
        Assert.True(ball.finish.activeSelf && !ball.tetik.activeSelf);
        Assert.Equal(17, ball.puan);

        // A second finish touch adds nothing: puan goes 17 to 27 once, and seviye 13, can 3 and
        // puan 27 are saved.
        run.Run("touch finish", "touch finish");
        Assert.Equal(27, ball.puan);
        Assert.Equal(new[] { 13, 3, 27 }, new[] { "seviye", "can", "puan" }.Select(PlayerPrefs.GetInt));
        // The ball's mesh hides between 1.78 s and 1.80 s after finishing, and wincanvas appears
        // between 1.9 s and 2.0 s.
        run.Run("wait 1.78");
        Assert.True(ball.GetComponent<MeshRenderer>().enabled);
        run.Run("wait 0.02");
        Assert.False(ball.GetComponent<MeshRenderer>().enabled);
        run.Run("wait 0.1");
        Assert.False(ball.wincanvas.activeSelf);
        run.Run("wait 0.1");
        Assert.True(ball.wincanvas.activeSelf && ball.konfeti.activeSelf);
        Assert.Equal(1, Count(run, "sound auso: clip[0] volume 1"));
        Assert.Equal(1, Count(run, "sound auso: clip[9] volume 1"));
    }

    [Fact]
    public void PickupsAndHazardsChangeScoreAndLives()
    {
        Session run = Level(12, 3, "pref puan=0");
        BallControlScript ball = run.Get<BallControlScript>();
        // The octopus and two puan pickups bring the score from 0 to 35, and kalp raises lives
        // from 3 to 4.
        run.Run("touch ahtapod", "touch puan", "touch puan", "touch kalp");
        Assert.Equal(35, ball.puan);
        Assert.Equal(4, ball.can);
        Assert.False(ball.ahtapodpuan.activeSelf || ball.kalp.activeSelf);
        // Touching fire and its particle together cost two lives, 4 to 2, and the bar reads 2 / 5
        // = 0.4.
        run.Run("touch fire", "particle fire", "wait 0.02");
        Assert.Equal(2, ball.can);
        Assert.Equal(0.4f, ball.healthBar.fill);
        // The dalga particle and bumping duvar leave a net of 3 lives, with clip 10 played last.
        run.Run("particle dalga", "bump duvar");
        Assert.Equal(3, ball.can);
        Assert.Equal("sound auso: clip[10] volume 1", run.lines.Last());
    }

    [Fact]
    public void EveryPackageIsDrawnAndTheTimedOnesWearOff()
    {
        // With 100 lives the branch that takes a life never ends the run, and 4.2 s has released
        // the ball.
        Session run = Level(4, 100, "wait 4.2");
        BallControlScript ball = run.Get<BallControlScript>();
        // paketsayi: effect object (if any), score change, lives change, speed, seconds until normal().
        var branches = new Dictionary<int, (GameObject shows, int puan, int can, float speed, float wearsOff)>
        {
            [0] = (ball.hortum, 0, -1, 0.35f, 0), [1] = (ball.kuyruk, 10, 0, 5f, 4), [2] = (ball.sariparilti, 10, 0, 0.35f, 0),
            [3] = (ball.halkalar, 0, 1, 0.35f, 0), [4] = (ball.lav, 15, 0, 0.35f, 0), [5] = (ball.buz, -10, 0, 0f, 4),
            [6] = (ball.yaprak, 5, 0, 0.35f, 6), [7] = (null, 0, 1, 0.35f, 4), [8] = (ball.bulut, 10, 0, 0.35f, 6),
            [9] = (ball.cember, 10, 0, 0.35f, 7), [10] = (ball.atescemberi, -10, 0, 0.35f, 6),
            [11] = (ball.cizgi, 0, 1, 0.35f, 6), [12] = (ball.ahtapod, -10, 0, 0.35f, 6)
        };
        var drawn = new HashSet<int>();
        // Touches paket until all 13 values of paketsayi have been drawn, giving up after 1000
        // tries.
        for (int i = 0; i < 1000 && drawn.Count < 13; i++)
        {
            int puan = ball.puan, can = ball.can;
            run.Run("touch paket");
            var branch = branches[ball.paketsayi];
            drawn.Add(ball.paketsayi);
            Assert.Equal(puan + branch.puan, ball.puan);
            Assert.Equal(can + branch.can, ball.can);
            Assert.Equal(branch.speed, ball.moveSpeedModifier);
            // A null effect object passes, since branch 7 has none.
            Assert.True(branch.shows?.activeSelf ?? true);
            // Branch 7 grows the ball to 4.36, and every other branch leaves it at 1.36.
            Assert.Equal(ball.paketsayi == 7 ? 4.36f : 1.36f, ball.transform.localScale.x, 4);
            Assert.Equal(ball.paketsayi == 0, ball.hortum.activeSelf);
            // A timed branch keeps its speed until 0.1 s before its limit, then returns to 0.35
            // and scale 1.36 and hides its effect.
            if (branch.wearsOff > 0)
            {
                run.Run("wait " + (branch.wearsOff - 0.1f));
                Assert.Equal(branch.speed, ball.moveSpeedModifier);
                run.Run("wait 0.1");
                Assert.Equal(0.35f, ball.moveSpeedModifier);
                Assert.Equal(1.36f, ball.transform.localScale.x);
                Assert.False(branch.shows?.activeSelf ?? false);
            }
            // Branch 0 has no timer here, so hortum is hidden by hand to keep the check on it true
            // for the next draw.
            ball.hortum.SetActive(false);
        }
        Assert.Equal(13, drawn.Count);
    }

    [Fact]
    public void AFallCostsOneLifeThenTheFailScreenShows()
    {
        // Moving down for one second and then stopping makes the ball fall, and the last wait
        // stops just before the fail screen.
        Session run = Level(3, 3, "wait 4.2", "move 0 -8 0", "wait 1", "move 0 0 0", "wait 1.38");
        BallControlScript ball = run.Get<BallControlScript>();
        Assert.Equal(2, PlayerPrefs.GetInt("can"));
        Assert.True(ball.patlama.activeSelf);
        Assert.False(ball.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(1, Count(run, "sound auso: clip[11] volume 0.7"));
        Assert.False(ball.failedcanvas.activeSelf);
        // The fail screen appears within the next 2.1 s, together with clip 1.
        run.Run("wait 0.1", "wait 2");
        Assert.True(ball.failedcanvas.activeSelf);
        Assert.Equal(1, Count(run, "sound auso: clip[1] volume 1"));
    }

    [Fact]
    public void TheLastLifeEndsOnTheOutOfLivesScreen()
    {
        // Moving up with one life left also loses it: can 0, seviye 8 and the current hour are
        // saved.
        Session run = Level(8, 1, "wait 4.2", "move 0 45 0", "wait 1.6");
        BallControlScript ball = run.Get<BallControlScript>();
        Assert.Equal(new[] { 0, 8, DateTime.Now.Hour }, new[] { "can", "seviye", "nowtime" }.Select(PlayerPrefs.GetInt));
        Assert.True(ball.cancanvas.activeSelf);
        // On the last life neither failedcanvas nor clip 1 follows.
        run.Run("wait 2");
        Assert.False(ball.failedcanvas.activeSelf);
        Assert.Equal(0, Count(run, "sound auso: clip[1] volume 1"));

        // zamankaydet overwrites nowtime with the current hour.
        PlayerPrefs.SetInt("nowtime", 99);
        run.Run("call BallControlScript.zamankaydet");
        Assert.Equal(DateTime.Now.Hour, PlayerPrefs.GetInt("nowtime"));
    }

    [Fact]
    public void TheDeathHoleHoldsTheBallStill()
    {
        // Inside the death hole, velocity stays zero despite full tilt.
        Session run = Level(3, 3, "wait 4.2", "tilt 1 1 1", "enter2d DeathHoleScript", "wait 0.5");
        Assert.Equal(new Vector3(), run.Get<BallControlScript>().GetComponent<Rigidbody>().velocity);
    }

    [Fact]
    public void SoundSettingAndTheSoundControlMuteTheSources()
    {
        // seskapat=2 mutes both sources, and ses.tikla leaves the camera source muted.
        Session run = Level(3, 3, "pref seskapat=2");
        BallControlScript ball = run.Get<BallControlScript>();
        Assert.True(ball.auso.mute && ball.ausocamera.mute);
        run.Run("call ses.tikla", "wait 0.02");
        Assert.True(ball.ausocamera.mute);

        // seskapat=3 starts unmuted, the camera source mutes after one frame, and ses.tikla
        // unmutes it.
        run = Level(3, 3, "pref seskapat=3");
        ball = run.Get<BallControlScript>();
        Assert.False(ball.auso.mute || ball.ausocamera.mute);
        run.Run("wait 0.02");
        Assert.True(ball.ausocamera.mute);
        run.Run("call ses.tikla", "wait 0.02");
        Assert.False(ball.ausocamera.mute);
    }

    [Fact]
    public void BoughtImmortalityHoldsFiveLives()
    {
        // The store is paid while the menu scene is loaded. A level started with 2 lives then
        // holds 5, even after touching fire.
        Session run = new Session();
        UnityEngine.Purchasing.StandInStore store = run.Store();
        store.Pay(store.products.WithID("gebermez"));
        run.Run("pref seviye=3", "pref can=2", "load 2", "wait 0.02", "touch fire", "wait 0.02");
        Assert.Equal(5, run.Get<BallControlScript>().can);
        Assert.Equal(1f, run.Get<BallControlScript>().healthBar.fill);
    }
}
