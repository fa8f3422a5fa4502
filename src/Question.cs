/*
 * Keys that, starting or ending the phrase, mark input as a question; "?" catches any trailing
 * mark.
 */
using System;

public class Question
{
    public String[] questions = { "сколько", "который час", "который", "где", "когда", "какая", "почему", "куда", "что",
        "чем", "зачем", "кто", "как", "?" };

    public Question() { }

}
