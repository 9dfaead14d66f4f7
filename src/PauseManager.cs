/*
 * Turns key presses into digits from the 3-by-3 screen cell under the mouse and, once the digits
 * match a fixed sequence, flashes a label. Update collects digits and clears them after 1.5 idle
 * seconds; the Display coroutine blocks input while toggling the flag OnGUI reads.
 */
using System.Collections;
using System.Linq;
using System.Text;
using UnityEngine;

public class PauseManager : MonoBehaviour
{
    int width, height;
    int cw, ch;
    string text = string.Empty;
    float idleTime = 0;
    bool isShown = false;
    bool isGet;

    byte[] label = new byte[] { 54, 106, 90, 103 };

    int firstCode = 1276, secondCode = 8246;

    private void Start()
    {
        width = Screen.width;
        height = Screen.height;
        cw = width / 3;
        ch = height / 3;
        isGet = true;
    }

    void Update()
    {
        idleTime += Time.deltaTime;
        if(idleTime >= 1.5f)
        {
            text = string.Empty;
            idleTime = 0;
        }
        if (isGet && Input.anyKeyDown)
        {
            int x = (int)Input.mousePosition.x;
            int y = (int)Input.mousePosition.y;
            // Row times three plus column: on 900x600, cw is 300 and ch is 200, so mouse (450,
            // 450) appends 2*3+1 = 7.
            text += (y / ch) * 3 + (x / cw);
            idleTime = 0;
            Check();
        }
    }

    private void OnGUI()
    {
        if (isShown)
        {
            byte[] f = label.ToArray();
            // Shifts a copy, so label keeps its stored bytes across frames.
            for (int i = 0; i < label.Length; i++) f[i] += 11;
            GUILayout.Label(Encoding.ASCII.GetString(f));
        }
    }

    void Check()
    {
        if (text == firstCode.ToString() + secondCode.ToString())
        {
            text = string.Empty;
            StartCoroutine(Display());
        }
    }

    IEnumerator Display()
    {
        isGet = false;
        // Eight toggles at 0.5 s flash for four seconds and leave isShown false again.
        for(int i = 0;i < 8; i++)
        {
            isShown = !isShown;
            yield return new WaitForSeconds(0.5f);
        }
        isGet = true;
    }
}
