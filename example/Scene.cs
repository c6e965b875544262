/*
 * Builds scene 0 in code and routes each typed line to the script method it names. The constructor
 * creates every object and its components in a fixed order and fills the scripts' fields by
 * reflection. It then calls Awake on each script and, after that, Start on each. Click parses a
 * line, sets any value the handler will read from a slider or field, and then invokes the handler
 * on the script that declares it. The Objects map is the shared registry that Click and the tests
 * use to find objects by name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scene 0, built in code as the engine's loader would: the objects, each script's serialized
/// fields, then Awake and Start. Click hands a typed line to the handler it names.
/// </summary>
public class Scene
{
    /// <summary>
    /// Replaced on each load by the builder that Register hands to SceneManager, so after a reload
    /// it points to the new scene and no longer to the old one.
    /// </summary>
    public static Scene Current;

    /// <summary>
    /// Every object of the scene by its name; a questionnaire button is named by its handler and
    /// Number, as "Prof_Check 3".
    /// </summary>
    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();

    /// <summary>
    /// MonoBehaviours in the order Add&lt;T&gt; created them; the constructor calls Awake on all of
    /// them before it calls Start on any.
    /// </summary>
    private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    private readonly Main_Scrpt main;
    private readonly Btn_Number round;
    private readonly User_Simulation sim;

    /// <summary>
    /// LoadScene clears the waiting coroutines and then runs this builder, so every load yields a
    /// fresh Scene with no countdown carried over.
    /// </summary>
    public static void Register() => SceneManager.Register(0, () => Current = new Scene());

    public Scene()
    {
        var bd = Add<Psevdo_BD>("Psevdo_BD");
        // Five empty strings, one for each of the five answer fields built below.
        bd.result = new[] { "", "", "", "", "" };
        // Only Menu starts active. The indices used below are: 1 Level, 4 Luck, 5 Round.
        GameObject[] screens = { Add("Menu"), Add("Level", false), Add("Rating", false), Add("Type", false), Add("Luck", false), Add("Round", false), Add("Random answers", false) };

        main = Add<Main_Scrpt>("Main_Scrpt");
        // Set finds fields by their exact name, public or not; GetField returns null for a name
        // that doesn't exist, and SetValue on that null throws NullReferenceException.
        Set(main, "bd", bd);
        Set(main, "Obj", screens);
        Set(main, "Sl", Add<Slider>("Volume"));
        Set(main, "AS", new[] { Add<AudioSource>("Music"), Add<AudioSource>("Sounds") });

        // Thirteen questionnaire buttons in all (4+3+3+3). Each gets its own name, such as
        // "My_Luck_Prof_Check 2", and Click finds it by that whole line.
        foreach (var (handler, count) in new[] { ("Prof_Check", 4), ("I_Am_Prof_Check", 3), ("My_Type_Prof_Check", 3), ("My_Luck_Prof_Check", 3) })
        {
            for (int number = 1; number <= count; number++)
            {
                var button = Add<Btn_Number>(handler + " " + number);
                Set(button, "bd", bd);
                Set(button, "Number", number);
            }
        }

        // This is the round's Btn_Number, kept apart from the questionnaire buttons; any handler
        // name that doesn't end in _Check reaches this instance.
        round = Add<Btn_Number>("Btn_Number");
        Set(round, "bd", bd);
        Set(round, "txt_txt", Texts("Scenario", "Twist", "Option 1", "Outcome", "Option 2"));
        Set(round, "Timer_t", Add<Text>("Timer"));
        Set(round, "Q_u_e_s_t", new[] { Add("Answer 1", false), Add("Answer 2", false) });
        Set(round, "Result", Add<Text>("Result"));
        // The round shows Round (index 5) and hides Luck (index 4); Panels holds Round and Level,
        // which the round tests see swapped by Again_Btn.
        Set(round, "Act_Obj", new[] { screens[5] });
        Set(round, "N_Act_Obj", new[] { screens[4] });
        Set(round, "Panels", new[] { screens[5], screens[1] });

        sim = Add<User_Simulation>("User_Simulation");
        Set(sim, "bd", bd);
        Set(sim, "IF_Txt", Add<InputField>("Question field"));
        Set(sim, "N_act_objs", new[] { Add("How many"), Add("Question panel", false), Add("Answers panel", false) });
        // The same five objects go to IF_of_A and, through their InputFields, to A_Txt, so index i
        // in both arrays is "Answer field i".
        GameObject[] fields = Enumerable.Range(0, 5).Select(i => Add("Answer field " + i)).ToArray();
        Set(sim, "IF_of_A", fields);
        Set(sim, "A_Txt", fields.Select(field => field.AddComponent<InputField>()).ToArray());
        Set(sim, "txt_M", Texts("Question", "Picked answer"));
        // Dopbl 0 to 4 start active; Dopbl 5 starts hidden and is the only one carrying a Text.
        GameObject[] extras = Enumerable.Range(0, 6).Select(i => Add("Dopbl " + i, i < 5)).ToArray();
        extras[5].AddComponent<Text>();
        Set(sim, "Dopbl", extras);

        foreach (string message in new[] { "Awake", "Start" })
        {
            foreach (var script in scripts)
            {
                // GetMethod returns null for a script without this message, and ?. skips that
                // script; exceptions thrown inside it arrive wrapped in TargetInvocationException.
                script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.Invoke(script, null);
            }
        }
        Console.WriteLine("Scene 0 loaded: Menu shown");
    }

    /// <summary>
    /// One click: the handler's name, then the value that its button, field or slider carries.
    /// </summary>
    public void Click(string line)
    {
        line = line.Trim();
        // The line splits at its first space only: "A_To_Base 0 left" gives the name "A_To_Base"
        // and the value "0 left"; a line without a space gives the value "".
        string[] words = line.Split(' ', 2);
        string name = words[0], value = words.Length > 1 ? words[1] : "";
        // DeclaredOnly keeps out inherited members such as StartCoroutine, and the empty parameter
        // list keeps out overloads that take arguments.
        const BindingFlags handlers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
        // The scripts are searched in this order and the first that declares the name wins; the
        // result is null if none of them does.
        object target = new object[] { main, round, sim }.FirstOrDefault(script => script.GetType().GetMethod(name, handlers, Type.EmptyTypes) != null);
        if (name.EndsWith("_Check"))
        {
            // The target becomes that button's Btn_Number, or null for a number that doesn't
            // exist, such as "Prof_Check 9".
            target = Objects.GetValueOrDefault(line)?.GetComponent<Btn_Number>();
        }
        else if (name == "Volume_Changes")
        {
            // Invariant culture makes "0.4" parse as 0.4 on any machine; an empty value throws
            // FormatException before any handler runs.
            Objects["Volume"].GetComponent<Slider>().value = float.Parse(value, CultureInfo.InvariantCulture);
        }
        else if (name == "How_Many_Q")
        {
            sim.n_of_a = int.Parse(value);
        }
        else if (name == "IF_Str_To_Q")
        {
            Objects["Question field"].GetComponent<InputField>().text = value;
        }
        else if (name == "A_To_Base")
        {
            // "0 left" writes "left" into Answer field 0 and sets n_of_qqaa to 0; "3" alone writes
            // "". An index without a field, such as 7, drops the target.
            words = value.Split(' ', 2);
            if (Objects.TryGetValue("Answer field " + words[0], out var field))
            {
                field.GetComponent<InputField>().text = words.Length > 1 ? words[1] : "";
                sim.n_of_qqaa = int.Parse(words[0]);
            }
            else
            {
                target = null;
            }
        }
        // Values written above stay written even when no handler is found.
        if (target == null)
        {
            Console.WriteLine("No " + line + " in this scene");
            return;
        }
        // DoNotWrapExceptions lets a handler's own exception, such as IndexOutOfRangeException,
        // reach the caller as itself.
        target.GetType().GetMethod(name, handlers, Type.EmptyTypes).Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    /// <summary>
    /// The name is the key, so a second object with the same name replaces the first in Objects.
    /// </summary>
    private GameObject Add(string name, bool active = true) => Objects[name] = new GameObject(name, active);

    private T Add<T>(string name) where T : Component, new()
    {
        var component = Add(name).AddComponent<T>();
        // Text, Slider, InputField and AudioSource are plain Components, so only the scripts get
        // Awake and Start.
        if (component is MonoBehaviour script)
        {
            scripts.Add(script);
        }
        return component;
    }

    private Text[] Texts(params string[] names) => names.Select(Add<Text>).ToArray();

    private static void Set(object script, string field, object value) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(script, value);
}
