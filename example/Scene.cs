// The host's part: builds the scene the Unity project would load (Menu and HighScore, the
// animated field, the background quad, the camera, placeholder art and styles) on a new Player.

using System;
using System.Reflection;
using UnityEngine;

public class Scene
{
    const int ArrayLength = 64;

    public Player player;
    public Menu menu;
    public GameObject go;

    public static Scene Build(bool pro)
    {
        Scene scene = new Scene();
        scene.player = new Player();

        scene.go = new GameObject("Menu");
        scene.menu = scene.go.AddComponent<Menu>();
        scene.go.AddComponent<HighScore>();

        GameObject field = new GameObject("field");
        field.AddComponent<Animator>();
        field.AddComponent<AniMatch>();
        scene.menu.field = field;

        scene.menu.quad = new GameObject("quad");

        GameObject cameraObject = new GameObject("Main Camera");
        cameraObject.transform.position = new Vector3(0, 0, -10);
        Camera camera = cameraObject.AddComponent<Camera>();
        camera.orthographicSize = 5;

        scene.menu.proVersion = pro;
        FillPlaceholders(scene.menu);

        scene.player.Start();
        return scene;
    }

    // Every picture, sound and style field of Menu gets a blank placeholder named after the
    // field (array elements FIELD_i).
    static void FillPlaceholders(Menu menu)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (FieldInfo f in typeof(Menu).GetFields(flags))
        {
            Type t = f.FieldType;
            if (t == typeof(Texture2D))
            {
                f.SetValue(menu, Picture(f.Name));
            }
            else if (t == typeof(Texture2D[]))
            {
                Texture2D[] a = new Texture2D[ArrayLength];
                for (int i = 0; i < a.Length; i++)
                {
                    a[i] = Picture(f.Name + "_" + i);
                }
                f.SetValue(menu, a);
            }
            else if (t == typeof(AudioClip))
            {
                f.SetValue(menu, Sound(f.Name));
            }
            else if (t == typeof(AudioClip[]))
            {
                AudioClip[] a = new AudioClip[ArrayLength];
                for (int i = 0; i < a.Length; i++)
                {
                    a[i] = Sound(f.Name + "_" + i);
                }
                f.SetValue(menu, a);
            }
            else if (t == typeof(GUIStyle))
            {
                GUIStyle style = new GUIStyle();
                style.name = f.Name;
                f.SetValue(menu, style);
            }
        }
    }

    static Texture2D Picture(string name)
    {
        Texture2D t = new Texture2D();
        t.name = name;
        return t;
    }

    static AudioClip Sound(string name)
    {
        AudioClip c = new AudioClip();
        c.name = name;
        return c;
    }
}
