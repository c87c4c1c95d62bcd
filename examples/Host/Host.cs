// What the host does for the player, shared by the console program and the tests: start the game,
// run frames, forward input and describe what is visible.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// Starts the game from scene 0 (or another scene, for a test) with PlayerPrefs in the file given.
    public static void Start(string prefsPath, object scene = null)
    {
        Engine.Reset();
        Engine.PrefsPath = prefsPath;
        Scenes.Register();
        Engine.Boot(scene ?? 0);
        Engine.Frame();
    }

    public static void Quit() { Engine.Quit(); }

    public static void Wait(float seconds)
    {
        Engine.Frame();
        Engine.Run(seconds);
    }

    /// Clicks the first active object of that name that has a button.
    public static bool Click(string name)
    {
        GameObject button = Engine.Objects().FirstOrDefault(go => go.name == name && go.GetComponent<Button>() != null);
        return Engine.Click(button);
    }

    /// A mouse press on the first point, moves through the others and a release on the last.
    public static void Swipe(params Vector2[] points)
    {
        foreach (Vector2 p in points)
        {
            Input.SetMouse(p, true);
            Engine.Frame();
        }
        Input.SetMouse(points[points.Length - 1], false);
        Engine.Frame();
    }

    public static void Key(KeyCode key)
    {
        Input.PressKey(key);
        Engine.Frame();
    }

    public static string Look()
    {
        var sb = new StringBuilder();
        sb.AppendLine("scene " + Application.loadedLevelName);
        List<GameObject> visible = Engine.Objects().Where(Shown).ToList();
        foreach (GameObject go in visible)
        {
            Text text = go.GetComponent<Text>();
            if (text != null && text.enabled && text.text != "") sb.AppendLine("  text " + Label(go) + ": " + text.text.Replace("\n", " / "));
        }
        foreach (GameObject go in visible)
        {
            SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
            Image image = go.GetComponent<Image>();
            Sprite sprite = sr != null && sr.enabled ? sr.sprite : image != null && image.enabled ? image.sprite : null;
            if (sprite != null) sb.AppendLine("  sprite " + go.name + ": " + sprite.name + " at " + (Vector2)go.transform.position);
        }
        IEnumerable<string> buttons = visible.Where(go => go.GetComponent<Button>() != null && go.GetComponent<Button>().enabled).Select(go => go.name);
        sb.Append("  buttons: " + string.Join(", ", buttons));
        return sb.ToString();
    }

    /// A button's label is named after its button.
    static string Label(GameObject go)
    {
        return go.name == "Text" && go.transform.parent != null ? go.transform.parent.gameObject.name : go.name;
    }

    /// Not hidden by the animated art of the object or of a parent.
    public static bool Shown(GameObject go)
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            Animator animator = t.gameObject.GetComponent<Animator>();
            if (animator != null && !animator.shown) return false;
        }
        return true;
    }
}
