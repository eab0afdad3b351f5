// Stand-in for Unity's UnityEngine.Input (with KeyCode, Touch, TouchPhase): what the start feeds in
// (not Unity API: PressKey, HoldKey, ReleaseKey, TypeText, SetMousePosition, Click) becomes the input of
// the next frame: keys and mouse buttons held/down/up, the typed text, the mouse position. Axes come
// from the arrow and WASD keys, the buttons Submit, Cancel and the game's Interact from their keys, and the
// mouse axes from the mouse's move since the frame before (at the Input Manager's default sensitivity, 0.1 a
// pixel); there is no wheel, no touch and no accelerometer.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>(), s_Down = new HashSet<KeyCode>(), s_Up = new HashSet<KeyCode>();
        static readonly List<KeyCode> s_PendingPress = new List<KeyCode>(), s_PendingHold = new List<KeyCode>(),
            s_PendingRelease = new List<KeyCode>(), s_ReleaseNext = new List<KeyCode>();
        static string s_PendingText = "";
        static Vector3 s_LastMouse, s_MouseMove;

        public static void PressKey(KeyCode key) { s_PendingPress.Add(key); }
        public static void HoldKey(KeyCode key) { s_PendingHold.Add(key); }
        public static void ReleaseKey(KeyCode key) { s_PendingRelease.Add(key); }
        public static void TypeText(string text)
        {
            s_PendingText += text;
            if (text.EndsWith("\n")) PressKey(KeyCode.Return);
        }
        public static void SetMousePosition(float x, float y) { mousePosition = new Vector3(x, y, 0f); }
        public static void Click() { PressKey(KeyCode.Mouse0); }

        internal static void BeginFrame()
        {
            s_Down.Clear();
            s_Up.Clear();
            foreach (var k in s_ReleaseNext) Up(k);
            s_ReleaseNext.Clear();
            foreach (var k in s_PendingRelease) Up(k);
            foreach (var k in s_PendingPress) { Down(k); s_ReleaseNext.Add(k); }
            foreach (var k in s_PendingHold) Down(k);
            s_PendingPress.Clear();
            s_PendingHold.Clear();
            s_PendingRelease.Clear();
            inputString = s_PendingText;
            s_PendingText = "";
            s_MouseMove = mousePosition - s_LastMouse;
            s_LastMouse = mousePosition;
        }
        static void Down(KeyCode k) { if (s_Held.Add(k)) s_Down.Add(k); }
        static void Up(KeyCode k) { if (s_Held.Remove(k)) s_Up.Add(k); }

        public static string inputString { get; private set; } = "";
        public static Vector3 mousePosition { get; private set; }
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static int touchCount { get { return 0; } }

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_Up.Contains(key); }
        public static bool GetKey(string name) { return GetKey(KeyFromName(name)); }
        public static bool GetKeyDown(string name) { return GetKeyDown(KeyFromName(name)); }
        public static bool GetKeyUp(string name) { return GetKeyUp(KeyFromName(name)); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        // Unity's key names: "a", "1", "f1", "up", "space", "left shift", "[1]", "mouse 0", "joystick button 0" ...
        static KeyCode KeyFromName(string name)
        {
            var n = name.ToLowerInvariant();
            switch (n)
            {
                case "up": return KeyCode.UpArrow;
                case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow;
                case "right": return KeyCode.RightArrow;
                case "enter": return KeyCode.KeypadEnter;
                case "page up": return KeyCode.PageUp;
                case "page down": return KeyCode.PageDown;
                case "left ctrl": return KeyCode.LeftControl;
                case "right ctrl": return KeyCode.RightControl;
            }
            if (n.Length == 1 && n[0] >= '0' && n[0] <= '9') return KeyCode.Alpha0 + (n[0] - '0');
            if (n.Length == 3 && n[0] == '[' && n[2] == ']' && char.IsDigit(n[1])) return KeyCode.Keypad0 + (n[1] - '0');
            if (n.StartsWith("mouse ")) return KeyCode.Mouse0 + int.Parse(n.Substring(6));
            if (n.StartsWith("joystick button ")) return KeyCode.JoystickButton0 + int.Parse(n.Substring(16));
            KeyCode k;
            if (Enum.TryParse(n.Replace(" ", ""), true, out k)) return k;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        public static float GetAxis(string axisName)
        {
            switch (axisName)
            {
                // These are raw values of -1, 0 or 1 at once, as GetAxisRaw gives them; Unity's
                // GetAxis eases toward them over several frames.
                case "Horizontal": return Axis(KeyCode.RightArrow, KeyCode.D, KeyCode.LeftArrow, KeyCode.A);
                case "Vertical": return Axis(KeyCode.UpArrow, KeyCode.W, KeyCode.DownArrow, KeyCode.S);
                case "Mouse X": return s_MouseMove.x * 0.1f;
                case "Mouse Y": return s_MouseMove.y * 0.1f;
                // An unknown axis name gives 0 in this stub, unlike Unity, which throws an
                // ArgumentException.
                default: return 0f;
            }
        }
        static float Axis(KeyCode plus, KeyCode plus2, KeyCode minus, KeyCode minus2)
        {
            return (GetKey(plus) || GetKey(plus2) ? 1f : 0f) - (GetKey(minus) || GetKey(minus2) ? 1f : 0f);
        }

        public static bool GetButtonDown(string buttonName)
        {
            switch (buttonName)
            {
                case "Submit": return GetKeyDown(KeyCode.Return) || GetKeyDown(KeyCode.KeypadEnter);
                case "Cancel": return GetKeyDown(KeyCode.Escape);
                // the project's own button: E, as both of the real world's key layouts save it, or a click
                case "Interact": return GetKeyDown(KeyCode.E) || GetMouseButtonDown(0);
                // An unknown button name gives false in this stub, while Unity throws an
                // ArgumentException.
                default: return false;
            }
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Percent = 37, Ampersand = 38, Quote = 39,
        LeftParen = 40, RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        LeftCurlyBracket = 123, Pipe = 124, RightCurlyBracket = 125, Tilde = 126, Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270,
        KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
        PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305,
        LeftControl = 306, RightAlt = 307, LeftAlt = 308, RightCommand = 309, LeftCommand = 310,
        LeftWindows = 311, RightWindows = 312, AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
        JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
        JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17,
        JoystickButton18, JoystickButton19
    }
}
