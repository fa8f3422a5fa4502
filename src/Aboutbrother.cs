/*
 * Supplies keys for questions about how the bot is doing, which SubmitInput tests against the
 * start or end of the whole lowercased phrase, and a random reply from print.
 */
using System;

[Serializable]
public class Aboutbrother
{
    public String[] aboutbrothers = {"как дела", "настроение", "жизнь", "как сам", "поживаешь", "как твои дела",
                                    "как у тебя","как ты", "как твои дела", "как у тебя", "настроение?", "жизнь?", "как сам?", "поживаешь?",
                                    "как твои дела?", "как у тебя?","как ты?", "как дела?", "как твои дела?", "дела?", "дела" };

    public String[] aboutbrothers1 = {"лучше всех", "сойдет", "очень хорошо", "не жалуюсь", "замечательно", "думаю норм",
            "как всегда - то есть хорошо", "отлично", "как в сказке", "дела - как сажа бела" };


    public Aboutbrother() { }

    public string print()
    {
        // The integer Range excludes its upper bound, so a runs 0 to 9 over the ten replies.
        int a = UnityEngine.Random.Range(0, aboutbrothers1.Length);
        return aboutbrothers1[a];
    }

}
