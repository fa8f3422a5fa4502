/*
 * Supplies name-question keys and a random nickname reply; SubmitInput checks each key against the
 * start or end of the whole phrase, and only the first match answers.
 */
using System;

public class Yourname
{

    public String[] yournames = { "как тебя зовут", "как твое имя", "как тебя звать", "как тебя называть", "тебя зовут", "как имя твое",
                                "твое имя", "имя твое", "а тебя как", "тебя", "а тебя", "ты кто", "ты кто?" };

    public String[] yournames1 = {"старший брат", "Бонд... Джеймс Бонд...", "некоторые девушки зовут красавчиком",
                                "Лермонтов... Михаил Юрьевич...", "Терминатор... мне нужна твоя одежда", "зови меня брат",
                                "я твой старший брат", "брат", "я робот", "я вообще то программа", "номер один" };

    public Yourname()
    {
    }

    public string print()
    {
        // The exclusive upper bound gives an index of 0 to 10 over the 11 nicknames.
        int a = UnityEngine.Random.Range(0, yournames1.Length);
        return yournames1[a];
    }

}
