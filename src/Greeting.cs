/*
 * Holds greeting keys and replies. SubmitInput runs this check before the others: if any word of
 * the input starts with a key, it shows one random reply from print, and the counter it sets stops
 * later matches from answering again.
 */
using System;

public class Greeting
{
    /// <summary>
    /// A word matches by prefix, so "приветствую" fires on "привет".
    /// </summary>
    public String[] greetings = {"привет", "добрый день", "добрый вечер", "доброе время суток", "доброе утро", "хай", "алоха", "шалом", "бонжур",
        "привет! куда пропадал?", "буенос диас", "салют", "здарова", "привед медвед", "буенос", "день добрый", "вечер добрый", "утро доброе", "добре", "прувет"};

    public String[] greetings1 = { "Привет если не шутишь", "Здоров", "Привет. как сам?", "Добрый день", "Привет. рад видеть",
        "Привед медвед", "Салют", "Привет брат", "Что то срочное? давай выкладывай", "Слушаю", "Привет", "Надеюсь это что-то важное?!", "Ага... весь во внимании",
    "Привет, что там у тебя", "Если вопрос в деньгах... забудь","Вау какие люди! Рад видеть.", "Алоха", "Шалом", "Бонжур", "Привет! куда пропадал?", "Буенос диас" };

    public Greeting() { }
    
    public string print()
    {
        // The exclusive upper bound gives an index of 0 to 20 over the 21 replies.
        int a = UnityEngine.Random.Range(0, greetings1.Length);
        return greetings1[a];
    }
}
