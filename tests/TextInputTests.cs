using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Runs TextInput joined as Unity joins it. All tests stay in this one class, so they run one at a
/// time: TextInput's message count is static, and the ad test captures standard output.
/// </summary>
public class TextInputTests
{
    private readonly GameObject chat = new GameObject();
    private readonly InputField input;
    private readonly TextInput textInput;

    public TextInputTests()
    {
        input = chat.AddComponent<InputField>();
        textInput = chat.AddComponent<TextInput>();
        textInput.output = new Text();
        textInput.brother = new Text();
        textInput.debug = new Text();
        chat.SendMessage("Start");
    }

    private string Say(string phrase)
    {
        input.text = phrase;
        input.onEndEdit.Invoke(phrase);
        return textInput.brother.text;
    }

    [Fact]
    public void StartHooksTheFieldAndInitialisesAds()
    {
        Assert.NotNull(Say("ну"));
        Assert.True(Advertisement.isInitialized);
    }

    [Fact]
    public void ShowsThePhraseAndActivatesTheEmptiedField()
    {
        Say("Как Дела?");
        Assert.Equal("Как Дела?", textInput.output.text);
        Assert.Equal(string.Empty, input.text);
        Assert.True(input.isFocused);
    }

    public static TheoryData<string, string[]> Replies = new TheoryData<string, string[]>
    {
        { "приветик", new Greeting().greetings1 },
        { "ну досвидания", new Farewell().farewells1 },
        { "расскажи анекдот", new Joke().jokes1 },
        { "расскажи сказку", new Unknown().unknowns },
        { "как тебя зовут", new Yourname().yournames1 },
        { "как дела?", new Aboutbrother().aboutbrothers1 },
        { "а ты?", new Brother().brothers1 },
        { "какая погода?", new Weather().weathers1 },
        { "почему небо синее", new Unknown().unknowns },
        { "я купил хлеба", new Answer().answers },
        { "", new Answer().answers },
        // The question is checked after the greeting, so its reply is the one written last.
        { "привет как дела?", new Aboutbrother().aboutbrothers1 },
    };

    [Theory]
    [MemberData(nameof(Replies))]
    public void RepliesFromTheBranchPool(string phrase, string[] pool)
    {
        Assert.Contains(Say(phrase), pool);
    }

    [Fact]
    public void ShowsAnAdOnEveryThirdMessage()
    {
        TextWriter screen = Console.Out;
        // "как ты" also ends with the Brother key "ты": its how-are-you reply must stay, with one ad.
        String[] phrases = { "привет", "как ты" };
        String[][] pools = { new Greeting().greetings1, new Aboutbrother().aboutbrothers1 };
        int[] shown = new int[6];
        try
        {
            for (int i = 0; i < shown.Length; i++)
            {
                StringWriter captured = new StringWriter();
                Console.SetOut(captured);
                // Counters reset for each message, so every phrase gets its reply.
                Assert.Contains(Say(phrases[i % 2]), pools[i % 2]);
                shown[i] = captured.ToString().Split(Advertisement.ShownLine).Length - 1;
            }
        }
        finally
        {
            Console.SetOut(screen);
        }
        Assert.Equal(1, shown[0] + shown[1] + shown[2]);
        Assert.Equal(shown[..3], shown[3..]);
    }

    [Fact]
    public void UpdateWritesTheAdState()
    {
        chat.SendMessage("Update");
        Assert.Equal("true", textInput.debug.text);
    }
}
