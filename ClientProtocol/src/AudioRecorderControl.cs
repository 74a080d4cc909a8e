/*
 * Test screen for the recorder at App.instance.audioRecorder: one IMGUI button records up to 10
 * seconds into this object's AudioSource or stops the recording, another plays or stops that
 * source, and each frame draws the source's spectrum as four debug line plots.
 */
using UnityEngine;

public class AudioRecorderControl : MonoBehaviour
{

    private void OnGUI()
    {
        if (!App.instance.audioRecorder.IsRecording())
        {
            if (GUI.Button(new Rect(0, 0, 75, 40), "Record"))
            {
                // Record returns the clip being filled, so the source holds it at once; Stop then
                // swaps in the cut-down copy.
                GetComponent<AudioSource>().clip = App.instance.audioRecorder.Record(10);
            }
        }
        else
        {
            if (GUI.Button(new Rect(0, 0, 75, 40), "Stop"))
            {
                GetComponent<AudioSource>().clip = App.instance.audioRecorder.Stop();
            }
        }

        // The button label follows the source's playing state, so one screen spot toggles play and
        // stop.
        if (!GetComponent<AudioSource>().isPlaying)
        {
            if (GUI.Button(new Rect(80, 0, 75, 40), "Play"))
            {
                GetComponent<AudioSource>().Play();
            }
        }
        else
        {
            if (GUI.Button(new Rect(80, 0, 75, 40), "Stop"))
            {
                GetComponent<AudioSource>().Stop();
            }
        }
    }

	private void Update ()
    {
        // 显示声音波形
        float[] spectrum = GetComponent<AudioSource>().GetSpectrumData(1024, 0, FFTWindow.BlackmanHarris);
        
        // Linear
        for (int n = 1; n < 1023; ++n)
        {
            // The y offsets of +10 and -10 and z values 0 to 3 keep the four plots apart; n runs 1
            // to 1022 so that n - 1 and n + 1 stay inside the array.
            Debug.DrawLine(new Vector3(n - 1, spectrum[n] + 10, 0), new Vector3(n, spectrum[n + 1] + 10, 0), Color.red);
        }

        // Logarithmic X
        for (int n = 1; n < 1023; ++n)
        {
            // Log of the magnitudes squeezes their range so that small bins show.
            Debug.DrawLine(new Vector3(n - 1, Mathf.Log(spectrum[n - 1]) + 10, 2), new Vector3(n, Mathf.Log(spectrum[n]) + 10, 2), Color.cyan);
        }

        // Logarithmic Y
        for (int n = 1; n < 1023; ++n)
        {
            // Log of the bin index stretches the low bins out along x.
            Debug.DrawLine(new Vector3(Mathf.Log(n - 1), spectrum[n - 1] - 10, 1), new Vector3(Mathf.Log(n), spectrum[n] - 10, 1), Color.green);
        }

        // Logarithmic X & Y
        for (int n = 1; n < 1023; ++n)
        {
            Debug.DrawLine(new Vector3(Mathf.Log(n - 1), Mathf.Log(spectrum[n - 1]), 3), new Vector3(Mathf.Log(n), Mathf.Log(spectrum[n]), 3), Color.yellow);
        }
    }
}
