// A stand-in for the Unity engine's UI: the texts, fields and slider that the scripts in src/ use.
// A Text writes its name and new text on the console when it is set.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        private string value;

        public string text
        {
            get => value;
            set
            {
                this.value = value;
                Console.WriteLine(name + ": " + value);
            }
        }
    }

    public class InputField : Component
    {
        public string text { get; set; }
    }

    public class Slider : Component
    {
        public float value { get; set; }
    }
}
