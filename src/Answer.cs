/*
 * Supplies the fallback reply that SubmitInput shows when no greeting, farewell, joke, tale or
 * question branch has answered the input.
 */
using System;

public class Answer
{
    public String[] answers = {"и?", "понятно... а я при чем?", "понятно, и?", "ну и?", "приятно говорить с умным человеком",
        "ты довольно красиво выражаешь свои мысли", "ага... это я понял. и?", "красиво сказано",
        "ни один поэт не сказал бы лучше", "слушаю.. слушаю", "на самом деле это для кого-то важно",
        "как говорил Брюс Ли - мягкость нельзя сломить", "Брюс Ли как то сказал - Простота - высшая ступень искусства", "а ты умеешь хорошо сказать"};

    public Answer() { }
    
    public string print()
    {
        // The upper bound is exclusive, so a runs 0 to 13 over the 14 answers.
        int a = UnityEngine.Random.Range(0, answers.Length);
        return answers[a];
    }
}
