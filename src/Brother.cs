using System;

public class Brother
{
    /// <summary>
    /// Matched against the whole phrase, so "ты" fires for any question starting or ending with it
    /// that no name or self key answered, e.g. "кто ты".
    /// </summary>
    public String[] brothers = { "ты", "а ты" };
    public String[] brothers1 = {"я вообще то программа", "естественно", "ну как сказать, я так то не человек", "не забывай - я не настоящий",
        "меня часто спрашивают об этом - я часто отвечаю", "а ты как думаешь", "это личное - я не буду об этом говорить", "не скажу",
        "этот вопрос мы оставим открытым", "я промолчу", "это хороший вопрос, пусть он останется открытым","пусть так","ну это спорный вопрос"};
    public Brother() { }

    public string print()
    {
        int a = UnityEngine.Random.Range(0, brothers1.Length);
        return brothers1[a];
    }

}
