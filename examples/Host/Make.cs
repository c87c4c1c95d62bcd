// Building blocks for the scenes: objects, texts, buttons, blank placeholder sprites and sounds
// named for what they stand for, animators and prefabs.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Make
{
    static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
    static readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

    /// A blank placeholder sprite; the same name gives the same sprite.
    public static Sprite Sprite(string name)
    {
        if (!sprites.TryGetValue(name, out Sprite s)) sprites[name] = s = new Sprite { name = name };
        return s;
    }

    public static Sprite[] Sprites(params string[] names) { return names.Select(Sprite).ToArray(); }

    /// The night and day variants of one piece of art, in the scripts' order (0 night, 1 day).
    public static Sprite[] Themed(string name) { return Sprites(name + "_night", name + "_day"); }

    /// A button's art as the theme setters read it: night normal and pressed, day normal and pressed.
    public static Sprite[] Pressable(string name)
    {
        return Sprites(name + "_night", name + "_night_pressed", name + "_day", name + "_day_pressed");
    }

    /// A silent placeholder sound of the given length.
    public static AudioClip Clip(string name, float length = 0.5f)
    {
        if (!clips.TryGetValue(name, out AudioClip c)) clips[name] = c = new AudioClip { name = name, length = length };
        return c;
    }

    public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.transform.position = new Vector3(x, y, 0);
        if (parent != null) go.transform.SetParent(parent.transform);
        return go;
    }

    public static Text Text(string name, GameObject parent = null, float x = 0, float y = 0, string text = "")
    {
        Text t = Obj(name, parent, x, y).AddComponent<Text>();
        t.text = text;
        return t;
    }

    /// An object with an image, a button whose onClick runs the given calls, an animator, and a
    /// child "Text" label when label is set.
    public static Button Button(string name, GameObject parent, float x, float y, bool label, params Action[] onClick)
    {
        GameObject go = Obj(name, parent, x, y);
        go.AddComponent<Image>().sprite = Sprite(name);
        go.AddComponent<Animator>();
        Button b = go.AddComponent<Button>();
        foreach (Action a in onClick) b.onClick.AddListener(a);
        if (label) Text("Text", go, x, y);
        return b;
    }

    public static Image Image(string name, GameObject parent = null, float x = 0, float y = 0, Sprite sprite = null)
    {
        Image i = Obj(name, parent, x, y).AddComponent<Image>();
        i.sprite = sprite;
        return i;
    }

    public static Animator Anim(GameObject go)
    {
        return go.GetComponent<Animator>() ?? go.AddComponent<Animator>();
    }

    /// Art that starts hidden, is shown by one trigger's animation and hidden by another's.
    public static Animator Appears(Animator animator, string show, string hide)
    {
        animator.shown = false;
        animator.ShowsAfter(show, true);
        animator.ShowsAfter(hide, false);
        return animator;
    }

    public static GameObject Prefab(GameObject go) { return Engine.MakePrefab(go); }
}
