using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

/// <summary>
/// Reads the InputField on this GameObject and answers each submitted phrase with one canned line.
/// Later checks can overwrite brother.text, so the reply shown is whichever was written last.
/// </summary>
public class TextInput : MonoBehaviour
{
    private InputField input;                       // Ввод
    private InputField.SubmitEvent se;

    public Text output;                             // Отображает ввод
    public Text brother;                            // Отображает ответы от брата
    public Text debug;                      // Текст для отладки

    private int n;                                  // Счетчик для ответов
    private int ques;                               // Счетчик для вопросов
    private int talejoke;                           // Счетчик для анекдотов и историй
    private int goodbye;                            // Счетчик для прощаний

    Greeting g = new Greeting();
    Farewell f = new Farewell();
    Yourname yo = new Yourname();
    Answer a = new Answer();
    Question q = new Question();
    Aboutbrother ab = new Aboutbrother();
    Weather we = new Weather();
    Brother br = new Brother();
    Unknown un = new Unknown();
    Joke jo = new Joke();
    Tale ta = new Tale();
    /// <summary>
    /// This is static, so the message count is shared by every instance and kept for the whole
    /// process. It drives the ad shown on every third message.
    /// </summary>
    private static int schetchik;

    void Start()	
	{
        if (Advertisement.isSupported)
        {
            Debug.Log("Platform is supported");
            Advertisement.Initialize("YOUR_GAME_ID", false);
        }
        else
        {
            Debug.Log("Platform is not supported");
        }

        // Needs an InputField on the same GameObject; without one, input is null and the next
        // lines throw.
        input = gameObject.GetComponent<InputField>();  // Компонент ввода
        se = new InputField.SubmitEvent();              // Определяем событие ввода
        se.AddListener(SubmitInput);                    // Cкрипт (ф-я), который сработает при вводе
        // onEndEdit also fires when the field loses focus, so leaving the field counts as a submit
        // too.
        input.onEndEdit = se;                           // Когда исполняется скрипт
        
    }

    /// <summary>
    /// Runs every frame and mirrors the ad initialisation state into the debug Text, so that field
    /// must be assigned in the scene.
    /// </summary>
    void Update()
    {
        if (Advertisement.isInitialized)
        {
            Debug.Log(true);
            debug.text = "true";            
        }
        else
        {
            Debug.Log(false);
            debug.text = "false";
        }
    }
    void SubmitInput(string text)                       // Функция, которая отвечает за ввод
    {
        output.text = text;                             // Выводим туда, куда мы хотеди вывести
        input.text = string.Empty;                      // После ввода поле пустое
        input.ActivateInputField();                     // Активируем поле для ввода без необходимости нажатия


        // These counters reset for each message; goodbye does not, so it keeps growing across the
        // session.
        n = 0; ques = 0; talejoke = 0;                  // Переменная для ФУНКЦИЙ Счетчика
        // Counted once per message before any reply, so playerAdv sees 3, 6, 9 and so on as ad
        // turns.
        schetchik++;                                    // Счетчик показа рекламы
        Debug.Log(schetchik);
        
        // Lower-casing makes matching case-insensitive, since all keys in the phrase classes are
        // lower case.
        String phrase = text.ToLower();                 // Переменная для сравнения Введенного - все в нижний регистр
        // Split() with no arguments splits on any whitespace. Repeated spaces give empty words,
        // which match no key because every key is non-empty.
        String[] words = phrase.Split();                // Разделяем текст. с пробелами оставаясь эл-ми массива

        // Matching is per word, so greeting keys that contain a space can never match.
        foreach (string s in words)                     // Проверка на приветствие
        {
            for (int i = 0; i < g.greetings.Length; i++)
            {
                // n < 1 allows only one greeting, but playerAdv still runs once for every reply
                // written.
                if (s.StartsWith(g.greetings[i]) && n < 1)
                {
                    brother.text = g.print();
                    n++;
                    playerAdv();
                }
            }
        }

        foreach (string s in words)                     // Проверка на прощание
        {
            for (int i = 0; i < f.farewells.Length; i++)
            {
                if (s.EndsWith(f.farewells[i]) && n < 1)
                {
                    brother.text = f.print();
                    n++;
                    goodbye++;
                    playerAdv();
                }
            }
        }

        foreach (string s in words)                         // Анекдот
        {
            for (int i = 0; i < jo.jokes.Length; i++)
            {
                if (s.StartsWith(jo.jokes[i]) && n < 1)
                {
                    brother.text = jo.print();
                    n++;
                    talejoke++;
                    playerAdv();
                }
            }
        }
        foreach (string s in words)                         // История
        {
            for (int i = 0; i < ta.tales.Length; i++)
            {
                // This is gated by talejoke, not n, so it can still fire after a greeting or
                // farewell and replace that reply.
                if (s.StartsWith(ta.tales[i]) && talejoke < 1)
                {
                    brother.text = un.print();
                    n++;
                    talejoke++;
                    playerAdv();
                }
            }
        }

        // Question keys are checked against the whole phrase, not single words. "?" therefore
        // catches any phrase that ends in a question mark.
        for (int i = 0; i < q.questions.Length; i++)          // Проверка на вопросы
        {
                                                        // Если хоть одно из местоимений есть в массиве question 
                                                        // И оно заканчивает или начинается фразу пользователя
            if (ques < 1 && (phrase.EndsWith(q.questions[i]) || phrase.StartsWith(q.questions[i])))
            {
                foreach (string yourname in yo.yournames)     //  Вопрос про твое имя
                {
                    // One phrase can match several keys, e.g. "как тебя зовут" also ends with
                    // "тебя зовут". Only the first writes the reply and calls playerAdv.
                    if ((phrase.StartsWith(yourname) || phrase.EndsWith(yourname)) && ques < 1)
                    {
                        brother.text = yo.print();
                        n++;
                        ques++;
                        playerAdv();
                    }
                }
                foreach (string about in ab.aboutbrothers)     //  Вопрос про самого брата
                {
                    if (phrase.StartsWith(about) || phrase.EndsWith(about))
                    {
                        // This may replace a name reply ("как у тебя" ends with "тебя"), but one
                        // key of this list is enough.
                        brother.text = ab.print();
                        n++;
                        ques++;
                        playerAdv();
                        break;
                    }
                }

                foreach (string you in br.brothers)          //  Вопрос "А ты?"
                {
                    // Only when no name or self key answered, as "ты" also ends "как ты".
                    if ((phrase.StartsWith(you) || phrase.EndsWith(you)) && ques < 1)
                    {
                        brother.text = br.print();
                        n++;
                        ques++;
                        playerAdv();
                    }
                }

                foreach (string weather in we.weathers)    //  Вопрос про погоду
                {
                    foreach (string s1 in words)
                    {
                        if (s1.StartsWith(weather) || s1.EndsWith(weather))
                        {
                            brother.text = we.print();
                            n++;
                            ques++;
                            playerAdv();
                        }
                    }
                }

                // Used only when no name, self, "you" or weather key matched this phrase.
                if (ques < 1)       // Вопрос Не понял(
                {
                    brother.text = un.print();
                    n++;
                    ques++;
                    playerAdv();
                }
            }
        }


        // This runs only when no branch replied. Any phrase caught by a question key has already
        // set n by now.
        if (n == 0)                                         // Ничего не подошло - общий ответ
        {
            brother.text = a.print();
            n++;
            playerAdv();
        }
    }

    /// <summary>
    /// Shows an ad only when one is ready and the message count is a multiple of 3. It may run
    /// several times in one message.
    /// </summary>
    void playerAdv()
    {
        if(Advertisement.IsReady() && schetchik % 3 == 0)    // если реклама готова И счетчик остаток % 3 = 0 то
        {
            Advertisement.Show();                           // Показать рекламу
            Debug.Log("123123123");
        }
        Debug.Log("33333333");
    }
}
