using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs the scripts as the engine would, in frames of 0.5 s, reading what the stand-in writes.
/// One class, so that the stand-in's static state is used by one test at a time.
/// </summary>
public class ScriptTests
{
    /// <summary>
    /// Console.WriteLine uses this writer's NewLine, so the expected strings can use "\n" on any
    /// platform.
    /// </summary>
    private readonly StringWriter output = new StringWriter { NewLine = "\n" };
    private readonly GameObject gameObject = new GameObject();

    public ScriptTests()
    {
        Console.SetOut(output);
        Time.deltaTime = 0.5f;
        // An earlier test may have loaded a level, and this value would otherwise carry over.
        Application.loadedLevelName = null;
    }

    [Fact]
    public void DialogueShowsEachLineForItsNumberOfSecondsThenHides()
    {
        var dialogue = gameObject.AddComponent<DialogueManager>();
        dialogue.ShowSubtitle = true;
        var expected = "";
        for (var line = 1; line <= 9; line++)
        {
            typeof(DialogueManager).GetField("SubtitleText" + line).SetValue(dialogue, "L" + line);
            // Two frames of 0.5 s make line n stay for n seconds.
            for (var frame = 0; frame < 2 * line; frame++)
            {
                expected += "Box Rect { x = 150, y = 320, width = 600, height = 100 }: L" + line + "\n";
            }
        }
        // 2 × (1 + … + 9) = 90 frames show all nine lines; the last two frames must show nothing.
        for (var frame = 0; frame < 92; frame++)
        {
            dialogue.Update();
            dialogue.OnGUI();
        }
        Assert.Equal(expected, output.ToString());
        Assert.False(dialogue.ShowSubtitle);
        Assert.Equal(10, dialogue.SubtitleCount);
    }

    [Fact]
    public void TimerShowsRoundedSecondsAndLoadsTheLevelAtZero()
    {
        var sceneTimer = gameObject.AddComponent<MoveSceneTimer>();
        sceneTimer.timer = 1.1f;
        sceneTimer.LevelToLoad = "Menu";
        sceneTimer.Update();
        sceneTimer.OnGUI();
        // 1.1 s less two frames of 0.5 s leaves 0.1 s, so no level is loaded yet. The third frame
        // passes zero and loads it.
        sceneTimer.Update();
        Assert.Null(Application.loadedLevelName);
        sceneTimer.Update();
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.StartsWith("Box Rect { x = 10, y = 10, width = 50, height = 20 }: 1\n", output.ToString());
    }

    [Fact]
    public void SoundPlaysTheSourceOnItsObjectThenWithDelay()
    {
        // The AudioSource goes on first, so audio's Start finds it on the same object.
        gameObject.AddComponent<AudioSource>();
        gameObject.AddComponent<audio>().Start();
        Assert.Equal("AudioSource plays\nAudioSource plays after 44100 samples\n", output.ToString());
    }
}
