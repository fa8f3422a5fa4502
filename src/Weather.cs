/*
 * Supplies weather keys and replies. Once a question word starts or ends the phrase, SubmitInput
 * tests each key against the start and end of every single word and answers with print.
 */
using System;

public class Weather
{
    /// <summary>
    /// Each matching key and word pair writes a fresh reply, so the last match decides the text
    /// shown.
    /// </summary>
    public String[] weathers = { "погода", "погод", "температура", "холодно", "тепло", "жарко", "градусов", "градус", "на улице", "за окном" };
    public String[] weathers1 = { "лично мне комфортно", "мне тепло", "оптимальные погодные условия", "я бы оделся потеплее",
                                "как то мокро", "у природы нет плохой погоды",
                                "погода снова подвела синоптиков", "распогаживалось - погода становилась все поганей..",
                                "сразу видно что погода женского рода",
                                "иногда и солнце встает не стой ноги",
                                "коротко о погоде - БРРРРРРРРР"};

    public Weather() { }
    
    public string print()
    {
        // The exclusive upper bound gives 0 to 10 over the 11 replies.
        int a = UnityEngine.Random.Range(0, weathers1.Length);
        return weathers1[a];
    }

}
