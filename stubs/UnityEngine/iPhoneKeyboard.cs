// Stand-in for the Unity 4 engine (UnityEngine): the on-screen keyboard. There is no screen keyboard here:
// setting `text` after Open stands for the player typing it and confirming, which makes the keyboard `done`.
// `current` is the keyboard last opened, where the host types.
namespace UnityEngine
{
    public sealed class iPhoneKeyboard
    {
        string typed;

        public static iPhoneKeyboard current { get; private set; }

        public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType)
        {
            iPhoneKeyboard k = new iPhoneKeyboard();
            k.typed = text ?? "";
            return current = k;
        }

        public string text { get { return typed; } set { typed = value ?? ""; done = true; } }
        public bool done { get; private set; }
    }
}
