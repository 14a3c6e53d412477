/*
 * Runs one dance round in a Unity scene for the animal picked before the scene loaded, which is
 * read from PlayerPrefs into secilen. Each move method plays its clip on that animal at once and
 * stores the clip name in the next free slot of sira. A separate counter, secmesayisi, fills a bar
 * toward 16; reaching 16 either offers the play button or shows tamsurumcanvas, depending on a
 * saved dance count. DANSBASLAT then uses Invoke with method names to schedule the music, camera,
 * overlays, volume steps, scoring sound and result screen at fixed delays. Points added through
 * the puan methods are compared with a saved record in danssonu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Several methods are scheduled by name through Invoke in DANSBASLAT and secmesayiartir. Renaming
/// cameraac, oynat1, ortada, seskapa, hesapla, danssonu, DANSBITIR or oynatbutonac would break
/// those schedules without any compile error.
/// </summary>
public class animal : MonoBehaviour
{
    /// <summary>
    /// Scene camera. Start gives it a fixed pose, DANSBASLAT switches it off for half a second, and
    /// DANSBASLAT also plays one of four clips on the camera's own Animation component.
    /// </summary>
    public Camera cmr;
    /// <summary>
    /// Camera choice from 1 to 4, drawn in DANSBASLAT. ortada reads the same value 15 s later, so
    /// the centre overlay matches the camera clip that was picked; the value stays until the next
    /// DANSBASLAT.
    /// </summary>
    public int camicin;
    /// <summary>
    /// Recorded move sequence. Each aN method writes its clip name into the first of indices 0 to
    /// 15 that holds the empty string, and oynat1 queues those 16 entries in order. SIFIRLA blanks
    /// indices 0 to 20, so the array needs at least 21 elements for that call.
    /// </summary>
    public string[] sira;
    /// <summary>
    /// One object per selectable animal. Start and DANSBASLAT both loop over indices 0 to 10, so
    /// the array needs at least 11 entries.
    /// </summary>
    public GameObject[] animals;
    /// <summary>
    /// Index of the chosen animal, read from the PlayerPrefs key "secilen" in Start. It addresses
    /// both animals and animation in every later method.
    /// </summary>
    public int secilen;
    /// <summary>
    /// Given the selection count every frame, with 16 as the maximum.
    /// </summary>
    public SimpleHealthBar healthBar;
    /// <summary>
    /// Selections made toward the threshold of 16. Only secmesayiartir increments it; Start and
    /// DANSBASLAT reset it to 0.
    /// </summary>
    public int secmesayisi;
    public GameObject dancebuton;
    public GameObject oynatbuton;
    public GameObject finishcanvas;
    public GameObject tamsurumcanvas;
    public Text puantext;
    /// <summary>
    /// Only the slot at index secilen is filled, in Start. Every move clip and result clip is
    /// played through animation[secilen].
    /// </summary>
    public Animation[] animation;
    /// <summary>
    /// Score summed by puan1 to puan5. Only Start resets it, so it carries over if DANSBASLAT runs
    /// more than once in one scene load.
    /// </summary>
    public int puan;
    /// <summary>
    /// Music choice from 1 to 5, drawn in oynat1 and mapped to sesler[muzikicin - 1].
    /// </summary>
    public int muzikicin;
    public AudioSource auso;
    /// <summary>
    /// Clips by index: 0 to 4 are the five music choices in oynat1, 5 and 6 are the two result
    /// sounds in danssonu, 7 is played by cameraac and 8 by hesapla. The array therefore needs nine
    /// entries.
    /// </summary>
    public AudioClip[] sesler;
    /// <summary>
    /// Each halka object is tied to one animal index in DANSBASLAT: halka1 to 1, halka2 to 6,
    /// halka3 to 9, halka4 to 5 and halka5 to 3.
    /// </summary>
    public GameObject halka1;
    public GameObject halka2;
    public GameObject halka3;
    public GameObject halka4;
    public GameObject halka5;
    /// <summary>
    /// Shown by DANSBASLAT for animal indices 1, 2, 3, 4, 7 and 8.
    /// </summary>
    public GameObject tavan;
    public GameObject konseralan;
    /// <summary>
    /// Four overlays, one for each camicin value. ortada shows one, and danssonu hides all four
    /// when a record is reached.
    /// </summary>
    public GameObject ortada1;
    public GameObject ortada2;
    public GameObject ortada3;
    public GameObject ortada4;
    /// <summary>
    /// Shown together with oynatbuton by oynatbutonac, and hidden again when DANSBASLAT begins.
    /// </summary>
    public GameObject oynatmalight;
    public GameObject kazaninca;
    public GameObject hesaplama;
    /// <summary>
    /// Result labels: danssonu shows puantexY when the score reaches the record and puantex when it
    /// falls short.
    /// </summary>
    public GameObject puantex;
    public GameObject puantexY;
    /// <summary>
    /// Puts the scene into its pre-dance state. Each listed overlay, canvas and effect object is
    /// hidden, only the dance button is shown, score and selection count are zeroed, and the camera
    /// gets its opening pose. Then the chosen animal is read and only that one is made visible.
    /// </summary>
    private void Start()
    {
        puantex.SetActive(false);
        puantexY.SetActive(false);
        hesaplama.SetActive(false);
        oynatmalight.SetActive(false);
        kazaninca.SetActive(false);
        ortada1.SetActive(false);
        ortada2.SetActive(false);
        ortada3.SetActive(false);
        ortada4.SetActive(false);
        konseralan.SetActive(false);
        tavan.SetActive(false);
        halka1.SetActive(false);
        halka2.SetActive(false);
        halka3.SetActive(false);
        halka4.SetActive(false);
        halka5.SetActive(false);
        tamsurumcanvas.SetActive(false);
        finishcanvas.SetActive(false);
        puan = 0;
        // Opening camera pose, used until DANSBASLAT plays a camera clip.
        cmr.transform.position = new Vector3(-2.4f, 7.1f, -12.8f);
        cmr.transform.rotation = Quaternion.Euler(8.917f, -3.861f, -1.226f);
        dancebuton.SetActive(true);
        oynatbuton.SetActive(false);
        secmesayisi = 0;
        // Hides all 11 animals first so that only the chosen one ends up visible. An animals array
        // shorter than 11 makes this loop throw an IndexOutOfRangeException.
        for (int i = 0; i < 11; i++)
        {
            animals[i].gameObject.SetActive(false);
        }
        // PlayerPrefs.GetInt returns 0 when the key is absent, so a device with no stored choice
        // reads 0 here.
        secilen = PlayerPrefs.GetInt("secilen");
        // Caches the chosen animal's Animation component in the matching slot. The animation array
        // must already be at least secilen + 1 long; the other slots keep whatever they were given
        // in the inspector.
        animation[secilen] = animals[secilen].gameObject.GetComponent<Animation>();
        // The branches activate animals[secilen] for values 1 to 10. A value of 0, or any value
        // outside 1 to 10, matches no branch, so every animal stays hidden.
        if (secilen == 1)
        {
            animals[1].gameObject.SetActive(true);
        }
        else if (secilen == 2)
        {
            animals[2].gameObject.SetActive(true);
        }
        else if (secilen == 3)
        {
            animals[3].gameObject.SetActive(true);
        }
        else if (secilen == 4)
        {
            animals[4].gameObject.SetActive(true);
        }
        else if (secilen == 5)
        {
            animals[5].gameObject.SetActive(true);
        }
        else if (secilen == 6)
        {
            animals[6].gameObject.SetActive(true);
        }
        else if (secilen == 7)
        {
            animals[7].gameObject.SetActive(true);
        }
        else if (secilen == 8)
        {
            animals[8].gameObject.SetActive(true);
        }
        else if (secilen == 9)
        {
            animals[9].gameObject.SetActive(true);
        }
        else if (secilen == 10)
        {
            animals[10].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Sends the selection count each frame with 16 as the maximum, the same threshold
    /// secmesayiartir checks. After 8 selections, for example, the bar receives 8 of 16.
    /// </summary>
    private void Update()
    {
        healthBar.UpdateBar(this.secmesayisi, 16f);
    }
    /// <summary>
    /// Runs 39 s after DANSBASLAT. Stop cuts the music started by oynat1. Setting volume back to 1
    /// undoes the three 0.25 cuts made by seskapa, so sesler[8] and the later result sounds are not
    /// quieted, because PlayOneShot's scale multiplies the source volume. hesaplama stays shown
    /// until danssonu hides it 4 s later.
    /// </summary>
    public void hesapla()
    {
        this.auso.Stop();
        this.auso.volume = 1f;
        this.auso.PlayOneShot(this.sesler[8], 1f);
        hesaplama.SetActive(true);
    }
    /// <summary>
    /// Lowers the source volume by a quarter. DANSBASLAT schedules it at 34, 35 and 36 s, which
    /// takes a volume of 1 to 0.75, 0.5 and then 0.25 before hesapla restores it at 39 s.
    /// </summary>
    public void seskapa()
    {
        auso.volume = auso.volume - 0.25f;
    }
    /// <summary>
    /// Starts the replay of the recorded moves and schedules the rest of the show through Invoke.
    /// Timeline in seconds after this call: 0.5 cameraac, 5 oynat1, 15 ortada, 34, 35 and 36
    /// seskapa, 39 hesapla, 43 danssonu, 46 DANSBITIR. Calling it again before these fire adds a
    /// second full set of the same Invokes.
    /// </summary>
    public void DANSBASLAT()
    {
        oynatmalight.SetActive(false);
        // The camera stays off until cameraac turns it back on 0.5 s later. Meanwhile the animal's
        // clip "0" starts at once with a 0.1 s fade.
        cmr.enabled = false;
        animation[secilen].CrossFadeQueued("0", 0.1f, QueueMode.PlayNow);
        Invoke("cameraac", 0.5f);
        // Turns every animal, shown or hidden, to a yaw of 198 degrees and keeps its current pitch
        // and roll.
        for (int i = 0; i < 11; i++)
        {
            animals[i].transform.rotation = Quaternion.Euler(animals[i].transform.eulerAngles.x, 198, animals[i].transform.eulerAngles.z);
        }
        konseralan.SetActive(true);
        // Increments the stored count of started dances, which secmesayiartir reads. After two
        // started dances the stored value is 2, so the next time 16 selections are reached
        // tamsurumcanvas is shown instead of the play button.
        PlayerPrefs.SetInt("danssayisi", PlayerPrefs.GetInt("danssayisi") + 1);
        // Empties the selection bar. sira is not cleared here, so the recorded moves stay in place
        // for oynat1 to queue.
        this.secmesayisi = 0;
        oynatbuton.SetActive(false);
        Invoke("oynat1", 5f);
        Invoke("DANSBITIR", 46f);
        Invoke("danssonu", 43f);
        Invoke("hesapla", 39f);
        Invoke("ortada", 15f);
        Invoke("seskapa", 34f);
        Invoke("seskapa", 35f);
        Invoke("seskapa", 36f);
        // Random.Range with int bounds excludes the upper bound, so camicin is 1 to 4 and exactly
        // one of the four checks below matches.
        camicin = Random.Range(1, 5);
        if (camicin == 1)
        {
            cmr.GetComponent<Animation>().CrossFadeQueued("cameragiris");
        }
        if (camicin == 2)
        {
            cmr.GetComponent<Animation>().CrossFadeQueued("camera2");
        }
        if (camicin == 3)
        {
            cmr.GetComponent<Animation>().CrossFadeQueued("camera3");
        }
        if (camicin == 4)
        {
            cmr.GetComponent<Animation>().CrossFadeQueued("camera4");
        }
        // Effects are switched on by animal index. Indices 2, 4, 7, 8 and 10 get no halka, and
        // only indices 1, 2, 3, 4, 7 and 8 get tavan.
        if (secilen == 1)
        {
            halka1.SetActive(true);
        }
        if (secilen == 6)
        {
            halka2.SetActive(true);
        }
        if (secilen == 9)
        {
            halka3.SetActive(true);
        }
        if (secilen == 5)
        {
            halka4.SetActive(true);
        }
        if (secilen == 3)
        {
            halka5.SetActive(true);
        }
        if (secilen == 3 || secilen == 1 || secilen == 2 || secilen == 4 || secilen == 8 || secilen == 7)
        {
            tavan.SetActive(true);
        }
    }
    /// <summary>
    /// Runs 43 s after DANSBASLAT and decides the result. Because the test is less-or-equal, a
    /// score equal to the saved record counts as a new record. With rekor 30 and puan 30 the green
    /// branch runs and stores 30; with rekor 31 and puan 30 the red branch runs and nothing is
    /// stored. A missing rekor key reads as 0, so the first score, never negative here, sets a
    /// record.
    /// </summary>
    public void danssonu()
    {
        // Stops sesler[8] from hesapla if it is still playing, before the result sound starts.
        auso.Stop();
        hesaplama.SetActive(false);
        if (PlayerPrefs.GetInt("rekor") <= puan)
        {
            puantexY.SetActive(true);
            auso.PlayOneShot(sesler[5], 1f);
            puantext.color = Color.green;
            puantext.text = "★ " + puan.ToString() + " ★";
            // Hides whichever centre overlay ortada showed at 15 s, so kazaninca replaces it.
            ortada1.SetActive(false);
            ortada2.SetActive(false);
            ortada3.SetActive(false);
            ortada4.SetActive(false);
            kazaninca.SetActive(true);
            // Only this branch writes the score as the new record.
            PlayerPrefs.SetInt("rekor", puan);
            animation[secilen].CrossFadeQueued("41", 0.1f, QueueMode.PlayNow);
        }
        else if (PlayerPrefs.GetInt("rekor") > puan)
        {
            puantex.SetActive(true);
            auso.PlayOneShot(sesler[6], 1f);
            puantext.text = "" + puan;
            puantext.color = Color.red;
            animation[secilen].CrossFadeQueued("42", 0.1f, QueueMode.PlayNow);
        }
    }
    /// <summary>
    /// Runs last, 46 s after DANSBASLAT. While tamsurumcanvas is active the finish canvas is not
    /// shown, so this call never puts both on screen. The score text's own clip "puananim" is
    /// queued in either case.
    /// </summary>
    public void DANSBITIR()
    {
        if (!tamsurumcanvas.activeSelf)
        {
            finishcanvas.SetActive(true);
        }
        puantext.GetComponent<Animation>().CrossFadeQueued("puananim");
    }
    /// <summary>
    /// Runs 15 s after DANSBASLAT and shows the overlay numbered like the camicin drawn there.
    /// Since camicin is then 1 to 4, exactly one overlay appears.
    /// </summary>
    public void ortada()
    {
        if (camicin == 1)
        {
            ortada1.SetActive(true);
        }
        if (camicin == 2)
        {
            ortada2.SetActive(true);
        }
        if (camicin == 3)
        {
            ortada3.SetActive(true);
        }
        if (camicin == 4)
        {
            ortada4.SetActive(true);
        }
    }
    /// <summary>
    /// Runs 0.5 s after DANSBASLAT. It plays sesler[7] at 0.7 scale and switches the camera back
    /// on, ending the off period that DANSBASLAT started.
    /// </summary>
    public void cameraac()
    {
        auso.PlayOneShot(sesler[7], 0.7f);
        cmr.enabled = true;
    }
    /// <summary>
    /// The five puan methods each add a fixed 1 to 5 points. For example, three calls to puan5 and
    /// one to puan2 take puan from 0 to 17.
    /// </summary>
    public void puan5()
    {
        puan += 5;
    }
    public void puan4()
    {
        puan += 4;
    }
    public void puan3()
    {
        puan += 3;
    }
    public void puan2()
    {
        puan += 2;
    }
    /// <summary>
    /// Smallest increment. puan has no cap in this class and is reset only in Start.
    /// </summary>
    public void puan1()
    {
        puan += 1;
    }
    /// <summary>
    /// Runs 5 s after DANSBASLAT. It restarts the audio with one of five music clips, then queues
    /// the recorded sequence on the chosen animal.
    /// </summary>
    public void oynat1()
    {
        auso.Stop();
        // Random.Range(1, 6) gives 1 to 5, and case n plays sesler[n - 1]; a draw of 3, for
        // example, plays sesler[2]. The switch covers every possible draw.
        muzikicin = Random.Range(1, 6);
        switch (muzikicin)
        {
            case 1:
                auso.PlayOneShot(sesler[0], 1f);
                break;
            case 2:
                auso.PlayOneShot(sesler[1], 1f);
                break;
            case 3:
                auso.PlayOneShot(sesler[2], 1f);
                break;
            case 4:
                auso.PlayOneShot(sesler[3], 1f);
                break;
            case 5:
                auso.PlayOneShot(sesler[4], 1f);
                break;
        }
        // Queues sira[0] to sira[15] in recorded order, each with CompleteOthers so it starts only
        // after the clips before it finish. Each entry is used as a clip name on the animal's
        // Animation component. Index 16 and above are never queued.
        animation[secilen].CrossFadeQueued(sira[0], 0.00f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[1], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[2], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[3], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[4], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[5], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[6], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[7], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[8], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[9], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[10], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[11], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[12], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[13], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[14], 0.0f, QueueMode.CompleteOthers);
        animation[secilen].CrossFadeQueued(sira[15], 0.0f, QueueMode.CompleteOthers);
        // After the 16 moves, clip "0" is queued last; DANSBASLAT starts the same clip at once.
        animation[secilen].CrossFadeQueued("0", 0.1f, QueueMode.CompleteOthers);
    }
    /// <summary>
    /// Sets the first 21 slots of sira to the empty string, the marker the aN methods look for, so
    /// the next move is stored in sira[0] again. It leaves secmesayisi and puan unchanged.
    /// </summary>
    public void SIFIRLA()
    {
        for (int i = 0; i < 21; i++)
        {
            sira[i] = "";
        }
    }
    /// <summary>
    /// Counts one selection. The equality test fires only on the step from 15 to 16. Further calls
    /// keep counting past 16 without triggering again until Start or DANSBASLAT resets the counter
    /// to 0.
    /// </summary>
    public void secmesayiartir()
    {
        secmesayisi++;
        if (secmesayisi == 16)
        {
            dancebuton.SetActive(false);
            // Reads the count that DANSBASLAT increments. With 2 or more stored dances, the
            // current local hour (0 to 23) is saved under "nowtime", tamsurumcanvas is shown and
            // no play button is offered. With 0 or 1, the button appears 2 s later through
            // oynatbutonac.
            if (PlayerPrefs.GetInt("danssayisi") >= 2)
            {
                PlayerPrefs.SetInt("nowtime", System.DateTime.Now.Hour);
                tamsurumcanvas.SetActive(true);
            }
            else
            {
                Invoke("oynatbutonac", 2f);
            }
        }
    }
    /// <summary>
    /// Invoked by name 2 s after the 16th selection. It shows the play button and its light;
    /// DANSBASLAT hides both again.
    /// </summary>
    public void oynatbutonac()
    {
        oynatmalight.SetActive(true);
        oynatbuton.SetActive(true);
    }
    /// <summary>
    /// Plays move clip "1" at once with no fade (PlayNow starts it without waiting for queued
    /// clips), then records "1" in the first slot of sira[0..15] that equals the empty string. Once
    /// all 16 slots hold text, the clip still plays but nothing is recorded. A null slot does not
    /// compare equal to "", so it is passed over and a later free slot is used.
    /// </summary>
    public void a1()
    {
        animation[secilen].CrossFadeQueued("1", 0.00f, QueueMode.PlayNow);
        // Example: with sira[0] = "7" and sira[1] = "", this call sets sira[1] = "1". Only one
        // slot is written per call.
        if (sira[0] == "")
        {
            sira[0] = "1";
        }
        else if (sira[1] == "")
        {
            sira[1] = "1";
        }
        else if (sira[2] == "")
        {
            sira[2] = "1";
        }
        else if (sira[3] == "")
        {
            sira[3] = "1";
        }
        else if (sira[4] == "")
        {
            sira[4] = "1";
        }
        else if (sira[5] == "")
        {
            sira[5] = "1";
        }
        else if (sira[6] == "")
        {
            sira[6] = "1";
        }
        else if (sira[7] == "")
        {
            sira[7] = "1";
        }
        else if (sira[8] == "")
        {
            sira[8] = "1";
        }
        else if (sira[9] == "")
        {
            sira[9] = "1";
        }
        else if (sira[10] == "")
        {
            sira[10] = "1";
        }
        else if (sira[11] == "")
        {
            sira[11] = "1";
        }
        else if (sira[12] == "")
        {
            sira[12] = "1";
        }
        else if (sira[13] == "")
        {
            sira[13] = "1";
        }
        else if (sira[14] == "")
        {
            sira[14] = "1";
        }
        else if (sira[15] == "")
        {
            sira[15] = "1";
        }
    }
    /// <summary>
    /// Same pattern with clip "2". The move plays immediately and its name goes into the lowest
    /// free slot, so the stored order is the order of the calls.
    /// </summary>
    public void a2()
    {
        animation[secilen].CrossFadeQueued("2", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "2";
        }
        else if (sira[1] == "")
        {
            sira[1] = "2";
        }
        else if (sira[2] == "")
        {
            sira[2] = "2";
        }
        else if (sira[3] == "")
        {
            sira[3] = "2";
        }
        else if (sira[4] == "")
        {
            sira[4] = "2";
        }
        else if (sira[5] == "")
        {
            sira[5] = "2";
        }
        else if (sira[6] == "")
        {
            sira[6] = "2";
        }
        else if (sira[7] == "")
        {
            sira[7] = "2";
        }
        else if (sira[8] == "")
        {
            sira[8] = "2";
        }
        else if (sira[9] == "")
        {
            sira[9] = "2";
        }
        else if (sira[10] == "")
        {
            sira[10] = "2";
        }
        else if (sira[11] == "")
        {
            sira[11] = "2";
        }
        else if (sira[12] == "")
        {
            sira[12] = "2";
        }
        else if (sira[13] == "")
        {
            sira[13] = "2";
        }
        else if (sira[14] == "")
        {
            sira[14] = "2";
        }
        else if (sira[15] == "")
        {
            sira[15] = "2";
        }
    }
    /// <summary>
    /// Records "3". After the calls a3, a1, a3, the first three slots read "3", "1", "3", because a
    /// repeated move is stored as a separate entry.
    /// </summary>
    public void a3()
    {
        animation[secilen].CrossFadeQueued("3", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "3";
        }
        else if (sira[1] == "")
        {
            sira[1] = "3";
        }
        else if (sira[2] == "")
        {
            sira[2] = "3";
        }
        else if (sira[3] == "")
        {
            sira[3] = "3";
        }
        else if (sira[4] == "")
        {
            sira[4] = "3";
        }
        else if (sira[5] == "")
        {
            sira[5] = "3";
        }
        else if (sira[6] == "")
        {
            sira[6] = "3";
        }
        else if (sira[7] == "")
        {
            sira[7] = "3";
        }
        else if (sira[8] == "")
        {
            sira[8] = "3";
        }
        else if (sira[9] == "")
        {
            sira[9] = "3";
        }
        else if (sira[10] == "")
        {
            sira[10] = "3";
        }
        else if (sira[11] == "")
        {
            sira[11] = "3";
        }
        else if (sira[12] == "")
        {
            sira[12] = "3";
        }
        else if (sira[13] == "")
        {
            sira[13] = "3";
        }
        else if (sira[14] == "")
        {
            sira[14] = "3";
        }
        else if (sira[15] == "")
        {
            sira[15] = "3";
        }
    }
    /// <summary>
    /// Records "4". The chain reads the slots in ascending order and stops at the first free one,
    /// so a free slot in the middle is filled before any free slot after it.
    /// </summary>
    public void a4()
    {
        animation[secilen].CrossFadeQueued("4", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "4";
        }
        else if (sira[1] == "")
        {
            sira[1] = "4";
        }
        else if (sira[2] == "")
        {
            sira[2] = "4";
        }
        else if (sira[3] == "")
        {
            sira[3] = "4";
        }
        else if (sira[4] == "")
        {
            sira[4] = "4";
        }
        else if (sira[5] == "")
        {
            sira[5] = "4";
        }
        else if (sira[6] == "")
        {
            sira[6] = "4";
        }
        else if (sira[7] == "")
        {
            sira[7] = "4";
        }
        else if (sira[8] == "")
        {
            sira[8] = "4";
        }
        else if (sira[9] == "")
        {
            sira[9] = "4";
        }
        else if (sira[10] == "")
        {
            sira[10] = "4";
        }
        else if (sira[11] == "")
        {
            sira[11] = "4";
        }
        else if (sira[12] == "")
        {
            sira[12] = "4";
        }
        else if (sira[13] == "")
        {
            sira[13] = "4";
        }
        else if (sira[14] == "")
        {
            sira[14] = "4";
        }
        else if (sira[15] == "")
        {
            sira[15] = "4";
        }
    }
    /// <summary>
    /// Records "5". A fade of 0 s cuts straight to the clip. These move methods never change
    /// secmesayisi; only secmesayiartir does.
    /// </summary>
    public void a5()
    {
        animation[secilen].CrossFadeQueued("5", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "5";
        }
        else if (sira[1] == "")
        {
            sira[1] = "5";
        }
        else if (sira[2] == "")
        {
            sira[2] = "5";
        }
        else if (sira[3] == "")
        {
            sira[3] = "5";
        }
        else if (sira[4] == "")
        {
            sira[4] = "5";
        }
        else if (sira[5] == "")
        {
            sira[5] = "5";
        }
        else if (sira[6] == "")
        {
            sira[6] = "5";
        }
        else if (sira[7] == "")
        {
            sira[7] = "5";
        }
        else if (sira[8] == "")
        {
            sira[8] = "5";
        }
        else if (sira[9] == "")
        {
            sira[9] = "5";
        }
        else if (sira[10] == "")
        {
            sira[10] = "5";
        }
        else if (sira[11] == "")
        {
            sira[11] = "5";
        }

        else if (sira[12] == "")
        {
            sira[12] = "5";
        }
        else if (sira[13] == "")
        {
            sira[13] = "5";
        }
        else if (sira[14] == "")
        {
            sira[14] = "5";
        }
        else if (sira[15] == "")
        {
            sira[15] = "5";
        }
    }
    /// <summary>
    /// Records "6". oynat1 later uses the stored strings as clip names, so the text written here
    /// has to name a clip "6" on the animal's Animation component.
    /// </summary>
    public void a6()
    {
        animation[secilen].CrossFadeQueued("6", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "6";
        }
        else if (sira[1] == "")
        {
            sira[1] = "6";
        }
        else if (sira[2] == "")
        {
            sira[2] = "6";
        }
        else if (sira[3] == "")
        {
            sira[3] = "6";
        }
        else if (sira[4] == "")
        {
            sira[4] = "6";
        }
        else if (sira[5] == "")
        {
            sira[5] = "6";
        }
        else if (sira[6] == "")
        {
            sira[6] = "6";
        }
        else if (sira[7] == "")
        {
            sira[7] = "6";
        }
        else if (sira[8] == "")
        {
            sira[8] = "6";
        }
        else if (sira[9] == "")
        {
            sira[9] = "6";
        }
        else if (sira[10] == "")
        {
            sira[10] = "6";
        }
        else if (sira[11] == "")
        {
            sira[11] = "6";
        }
        else if (sira[12] == "")
        {
            sira[12] = "6";
        }
        else if (sira[13] == "")
        {
            sira[13] = "6";
        }
        else if (sira[14] == "")
        {
            sira[14] = "6";
        }
        else if (sira[15] == "")
        {
            sira[15] = "6";
        }
    }
    /// <summary>
    /// Records "7" in the next free slot. If all 16 slots are already filled, for example on a
    /// seventeenth move, only the animation plays.
    /// </summary>
    public void a7()
    {
        animation[secilen].CrossFadeQueued("7", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "7";
        }
        else if (sira[1] == "")
        {
            sira[1] = "7";
        }
        else if (sira[2] == "")
        {
            sira[2] = "7";
        }
        else if (sira[3] == "")
        {
            sira[3] = "7";
        }
        else if (sira[4] == "")
        {
            sira[4] = "7";
        }
        else if (sira[5] == "")
        {
            sira[5] = "7";
        }
        else if (sira[6] == "")
        {
            sira[6] = "7";
        }
        else if (sira[7] == "")
        {
            sira[7] = "7";
        }
        else if (sira[8] == "")
        {
            sira[8] = "7";
        }
        else if (sira[9] == "")
        {
            sira[9] = "7";
        }
        else if (sira[10] == "")
        {
            sira[10] = "7";
        }
        else if (sira[11] == "")
        {
            sira[11] = "7";
        }
        else if (sira[12] == "")
        {
            sira[12] = "7";
        }
        else if (sira[13] == "")
        {
            sira[13] = "7";
        }
        else if (sira[14] == "")
        {
            sira[14] = "7";
        }
        else if (sira[15] == "")
        {
            sira[15] = "7";
        }
    }
    /// <summary>
    /// Records "8". Only SIFIRLA frees slots; neither DANSBASLAT nor oynat1 clears them, so a
    /// second replay uses the same sequence.
    /// </summary>
    public void a8()
    {
        animation[secilen].CrossFadeQueued("8", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "8";
        }
        else if (sira[1] == "")
        {
            sira[1] = "8";
        }
        else if (sira[2] == "")
        {
            sira[2] = "8";
        }
        else if (sira[3] == "")
        {
            sira[3] = "8";
        }
        else if (sira[4] == "")
        {
            sira[4] = "8";
        }
        else if (sira[5] == "")
        {
            sira[5] = "8";
        }
        else if (sira[6] == "")
        {
            sira[6] = "8";
        }
        else if (sira[7] == "")
        {
            sira[7] = "8";
        }
        else if (sira[8] == "")
        {
            sira[8] = "8";
        }
        else if (sira[9] == "")
        {
            sira[9] = "8";
        }
        else if (sira[10] == "")
        {
            sira[10] = "8";
        }
        else if (sira[11] == "")
        {
            sira[11] = "8";
        }
        else if (sira[12] == "")
        {
            sira[12] = "8";
        }
        else if (sira[13] == "")
        {
            sira[13] = "8";
        }
        else if (sira[14] == "")
        {
            sira[14] = "8";
        }
        else if (sira[15] == "")
        {
            sira[15] = "8";
        }
    }
    /// <summary>
    /// Records "9". Trace with slots 0 to 14 filled: the first 15 tests fail, sira[15] becomes "9",
    /// and the array is then full.
    /// </summary>
    public void a9()
    {
        animation[secilen].CrossFadeQueued("9", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "9";
        }
        else if (sira[1] == "")
        {
            sira[1] = "9";
        }
        else if (sira[2] == "")
        {
            sira[2] = "9";
        }
        else if (sira[3] == "")
        {
            sira[3] = "9";
        }
        else if (sira[4] == "")
        {
            sira[4] = "9";
        }
        else if (sira[5] == "")
        {
            sira[5] = "9";
        }
        else if (sira[6] == "")
        {
            sira[6] = "9";
        }
        else if (sira[7] == "")
        {
            sira[7] = "9";
        }
        else if (sira[8] == "")
        {
            sira[8] = "9";
        }
        else if (sira[9] == "")
        {
            sira[9] = "9";
        }
        else if (sira[10] == "")
        {
            sira[10] = "9";
        }
        else if (sira[11] == "")
        {
            sira[11] = "9";
        }
        else if (sira[12] == "")
        {
            sira[12] = "9";
        }
        else if (sira[13] == "")
        {
            sira[13] = "9";
        }
        else if (sira[14] == "")
        {
            sira[14] = "9";
        }
        else if (sira[15] == "")
        {
            sira[15] = "9";
        }
    }
    /// <summary>
    /// Records "10". The stored text is the decimal number, so names above 9 have two characters,
    /// and the empty-string test still tells free slots from used ones.
    /// </summary>
    public void a10()
    {
        animation[secilen].CrossFadeQueued("10", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "10";
        }
        else if (sira[1] == "")
        {
            sira[1] = "10";
        }
        else if (sira[2] == "")
        {
            sira[2] = "10";
        }
        else if (sira[3] == "")
        {
            sira[3] = "10";
        }
        else if (sira[4] == "")
        {
            sira[4] = "10";
        }
        else if (sira[5] == "")
        {
            sira[5] = "10";
        }
        else if (sira[6] == "")
        {
            sira[6] = "10";
        }
        else if (sira[7] == "")
        {
            sira[7] = "10";
        }
        else if (sira[8] == "")
        {
            sira[8] = "10";
        }
        else if (sira[9] == "")
        {
            sira[9] = "10";
        }
        else if (sira[10] == "")
        {
            sira[10] = "10";
        }
        else if (sira[11] == "")
        {
            sira[11] = "10";
        }
        else if (sira[12] == "")
        {
            sira[12] = "10";
        }
        else if (sira[13] == "")
        {
            sira[13] = "10";
        }
        else if (sira[14] == "")
        {
            sira[14] = "10";
        }
        else if (sira[15] == "")
        {
            sira[15] = "10";
        }
    }
    /// <summary>
    /// Records "11". Each call writes at most one slot, so 16 move calls fill slots 0 to 15, which
    /// is exactly the range oynat1 queues.
    /// </summary>
    public void a11()
    {
        animation[secilen].CrossFadeQueued("11", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "11";
        }
        else if (sira[1] == "")
        {
            sira[1] = "11";
        }
        else if (sira[2] == "")
        {
            sira[2] = "11";
        }
        else if (sira[3] == "")
        {
            sira[3] = "11";
        }
        else if (sira[4] == "")
        {
            sira[4] = "11";
        }
        else if (sira[5] == "")
        {
            sira[5] = "11";
        }
        else if (sira[6] == "")
        {
            sira[6] = "11";
        }
        else if (sira[7] == "")
        {
            sira[7] = "11";
        }
        else if (sira[8] == "")
        {
            sira[8] = "11";
        }
        else if (sira[9] == "")
        {
            sira[9] = "11";
        }
        else if (sira[10] == "")
        {
            sira[10] = "11";
        }
        else if (sira[11] == "")
        {
            sira[11] = "11";
        }
        else if (sira[12] == "")
        {
            sira[12] = "11";
        }
        else if (sira[13] == "")
        {
            sira[13] = "11";
        }
        else if (sira[14] == "")
        {
            sira[14] = "11";
        }
        else if (sira[15] == "")
        {
            sira[15] = "11";
        }
    }
    /// <summary>
    /// Records "12". PlayNow starts this clip immediately instead of placing it behind queued
    /// clips, so the move shows while it is being chosen.
    /// </summary>
    public void a12()
    {
        animation[secilen].CrossFadeQueued("12", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "12";
        }
        else if (sira[1] == "")
        {
            sira[1] = "12";
        }
        else if (sira[2] == "")
        {
            sira[2] = "12";
        }
        else if (sira[3] == "")
        {
            sira[3] = "12";
        }
        else if (sira[4] == "")
        {
            sira[4] = "12";
        }
        else if (sira[5] == "")
        {
            sira[5] = "12";
        }
        else if (sira[6] == "")
        {
            sira[6] = "12";
        }
        else if (sira[7] == "")
        {
            sira[7] = "12";
        }
        else if (sira[8] == "")
        {
            sira[8] = "12";
        }
        else if (sira[9] == "")
        {
            sira[9] = "12";
        }
        else if (sira[10] == "")
        {
            sira[10] = "12";
        }
        else if (sira[11] == "")
        {
            sira[11] = "12";
        }
        else if (sira[12] == "")
        {
            sira[12] = "12";
        }
        else if (sira[13] == "")
        {
            sira[13] = "12";
        }
        else if (sira[14] == "")
        {
            sira[14] = "12";
        }
        else if (sira[15] == "")
        {
            sira[15] = "12";
        }
    }
    /// <summary>
    /// Records "13". Right after SIFIRLA, a call to a13 alone gives sira[0] = "13" and leaves slots
    /// 1 to 15 free.
    /// </summary>
    public void a13()
    {
        animation[secilen].CrossFadeQueued("13", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "13";
        }
        else if (sira[1] == "")
        {
            sira[1] = "13";
        }
        else if (sira[2] == "")
        {
            sira[2] = "13";
        }
        else if (sira[3] == "")
        {
            sira[3] = "13";
        }
        else if (sira[4] == "")
        {
            sira[4] = "13";
        }
        else if (sira[5] == "")
        {
            sira[5] = "13";
        }
        else if (sira[6] == "")
        {
            sira[6] = "13";
        }
        else if (sira[7] == "")
        {
            sira[7] = "13";
        }
        else if (sira[8] == "")
        {
            sira[8] = "13";
        }
        else if (sira[9] == "")
        {
            sira[9] = "13";
        }
        else if (sira[10] == "")
        {
            sira[10] = "13";
        }
        else if (sira[11] == "")
        {
            sira[11] = "13";
        }
        else if (sira[12] == "")
        {
            sira[12] = "13";
        }
        else if (sira[13] == "")
        {
            sira[13] = "13";
        }
        else if (sira[14] == "")
        {
            sira[14] = "13";
        }
        else if (sira[15] == "")
        {
            sira[15] = "13";
        }
    }
    /// <summary>
    /// Records "14". The first slot holding exactly "" wins, so a slot containing a space or any
    /// other text counts as used.
    /// </summary>
    public void a14()
    {
        animation[secilen].CrossFadeQueued("14", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "14";
        }
        else if (sira[1] == "")
        {
            sira[1] = "14";
        }
        else if (sira[2] == "")
        {
            sira[2] = "14";
        }
        else if (sira[3] == "")
        {
            sira[3] = "14";
        }
        else if (sira[4] == "")
        {
            sira[4] = "14";
        }
        else if (sira[5] == "")
        {
            sira[5] = "14";
        }
        else if (sira[6] == "")
        {
            sira[6] = "14";
        }
        else if (sira[7] == "")
        {
            sira[7] = "14";
        }
        else if (sira[8] == "")
        {
            sira[8] = "14";
        }
        else if (sira[9] == "")
        {
            sira[9] = "14";
        }
        else if (sira[10] == "")
        {
            sira[10] = "14";
        }
        else if (sira[11] == "")
        {
            sira[11] = "14";
        }
        else if (sira[12] == "")
        {
            sira[12] = "14";
        }
        else if (sira[13] == "")
        {
            sira[13] = "14";
        }
        else if (sira[14] == "")
        {
            sira[14] = "14";
        }
        else if (sira[15] == "")
        {
            sira[15] = "14";
        }
    }
    /// <summary>
    /// Records "15". Like every move method it uses animation[secilen], the only slot Start fills,
    /// so Start must have run first.
    /// </summary>
    public void a15()
    {
        animation[secilen].CrossFadeQueued("15", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "15";
        }
        else if (sira[1] == "")
        {
            sira[1] = "15";
        }
        else if (sira[2] == "")
        {
            sira[2] = "15";
        }
        else if (sira[3] == "")
        {
            sira[3] = "15";
        }
        else if (sira[4] == "")
        {
            sira[4] = "15";
        }
        else if (sira[5] == "")
        {
            sira[5] = "15";
        }
        else if (sira[6] == "")
        {
            sira[6] = "15";
        }
        else if (sira[7] == "")
        {
            sira[7] = "15";
        }
        else if (sira[8] == "")
        {
            sira[8] = "15";
        }
        else if (sira[9] == "")
        {
            sira[9] = "15";
        }
        else if (sira[10] == "")
        {
            sira[10] = "15";
        }
        else if (sira[11] == "")
        {
            sira[11] = "15";
        }
        else if (sira[12] == "")
        {
            sira[12] = "15";
        }
        else if (sira[13] == "")
        {
            sira[13] = "15";
        }
        else if (sira[14] == "")
        {
            sira[14] = "15";
        }
        else if (sira[15] == "")
        {
            sira[15] = "15";
        }
    }
    /// <summary>
    /// Records "16". Here 16 is a clip name, not a count, even though sixteen is also the number of
    /// slots these methods fill.
    /// </summary>
    public void a16()
    {
        animation[secilen].CrossFadeQueued("16", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "16";
        }
        else if (sira[1] == "")
        {
            sira[1] = "16";
        }
        else if (sira[2] == "")
        {
            sira[2] = "16";
        }
        else if (sira[3] == "")
        {
            sira[3] = "16";
        }
        else if (sira[4] == "")
        {
            sira[4] = "16";
        }
        else if (sira[5] == "")
        {
            sira[5] = "16";
        }
        else if (sira[6] == "")
        {
            sira[6] = "16";
        }
        else if (sira[7] == "")
        {
            sira[7] = "16";
        }
        else if (sira[8] == "")
        {
            sira[8] = "16";
        }
        else if (sira[9] == "")
        {
            sira[9] = "16";
        }
        else if (sira[10] == "")
        {
            sira[10] = "16";
        }
        else if (sira[11] == "")
        {
            sira[11] = "16";
        }
        else if (sira[12] == "")
        {
            sira[12] = "16";
        }
        else if (sira[13] == "")
        {
            sira[13] = "16";
        }
        else if (sira[14] == "")
        {
            sira[14] = "16";
        }
        else if (sira[15] == "")
        {
            sira[15] = "16";
        }
    }
    /// <summary>
    /// Records "17". The slots from 16 to 20, which SIFIRLA also blanks, are never written by this
    /// chain and never queued by oynat1.
    /// </summary>
    public void a17()
    {
        animation[secilen].CrossFadeQueued("17", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "17";
        }
        else if (sira[1] == "")
        {
            sira[1] = "17";
        }
        else if (sira[2] == "")
        {
            sira[2] = "17";
        }
        else if (sira[3] == "")
        {
            sira[3] = "17";
        }
        else if (sira[4] == "")
        {
            sira[4] = "17";
        }
        else if (sira[5] == "")
        {
            sira[5] = "17";
        }
        else if (sira[6] == "")
        {
            sira[6] = "17";
        }
        else if (sira[7] == "")
        {
            sira[7] = "17";
        }
        else if (sira[8] == "")
        {
            sira[8] = "17";
        }
        else if (sira[9] == "")
        {
            sira[9] = "17";
        }
        else if (sira[10] == "")
        {
            sira[10] = "17";
        }
        else if (sira[11] == "")
        {
            sira[11] = "17";
        }
        else if (sira[12] == "")
        {
            sira[12] = "17";
        }
        else if (sira[13] == "")
        {
            sira[13] = "17";
        }
        else if (sira[14] == "")
        {
            sira[14] = "17";
        }
        else if (sira[15] == "")
        {
            sira[15] = "17";
        }
    }
    /// <summary>
    /// Records "18". Two calls in a row fill two consecutive free slots, for example 4 and 5 when 0
    /// to 3 are in use.
    /// </summary>
    public void a18()
    {
        animation[secilen].CrossFadeQueued("18", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "18";
        }
        else if (sira[1] == "")
        {
            sira[1] = "18";
        }
        else if (sira[2] == "")
        {
            sira[2] = "18";
        }
        else if (sira[3] == "")
        {
            sira[3] = "18";
        }
        else if (sira[4] == "")
        {
            sira[4] = "18";
        }
        else if (sira[5] == "")
        {
            sira[5] = "18";
        }
        else if (sira[6] == "")
        {
            sira[6] = "18";
        }
        else if (sira[7] == "")
        {
            sira[7] = "18";
        }
        else if (sira[8] == "")
        {
            sira[8] = "18";
        }
        else if (sira[9] == "")
        {
            sira[9] = "18";
        }
        else if (sira[10] == "")
        {
            sira[10] = "18";
        }
        else if (sira[11] == "")
        {
            sira[11] = "18";
        }
        else if (sira[12] == "")
        {
            sira[12] = "18";
        }
        else if (sira[13] == "")
        {
            sira[13] = "18";
        }
        else if (sira[14] == "")
        {
            sira[14] = "18";
        }
        else if (sira[15] == "")
        {
            sira[15] = "18";
        }
    }
    /// <summary>
    /// Records "19". The stored value is the same literal passed to CrossFadeQueued above, so the
    /// replay shows the same clip that was previewed.
    /// </summary>
    public void a19()
    {
        animation[secilen].CrossFadeQueued("19", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "19";
        }
        else if (sira[1] == "")
        {
            sira[1] = "19";
        }
        else if (sira[2] == "")
        {
            sira[2] = "19";
        }
        else if (sira[3] == "")
        {
            sira[3] = "19";
        }
        else if (sira[4] == "")
        {
            sira[4] = "19";
        }
        else if (sira[5] == "")
        {
            sira[5] = "19";
        }
        else if (sira[6] == "")
        {
            sira[6] = "19";
        }
        else if (sira[7] == "")
        {
            sira[7] = "19";
        }
        else if (sira[8] == "")
        {
            sira[8] = "19";
        }
        else if (sira[9] == "")
        {
            sira[9] = "19";
        }
        else if (sira[10] == "")
        {
            sira[10] = "19";
        }
        else if (sira[11] == "")
        {
            sira[11] = "19";
        }
        else if (sira[12] == "")
        {
            sira[12] = "19";
        }
        else if (sira[13] == "")
        {
            sira[13] = "19";
        }
        else if (sira[14] == "")
        {
            sira[14] = "19";
        }
        else if (sira[15] == "")
        {
            sira[15] = "19";
        }
    }
    /// <summary>
    /// Records "20". Trace with sira[0] = "2" and sira[1] = "": the first test fails, the second
    /// passes and sira[1] becomes "20".
    /// </summary>
    public void a20()
    {
        animation[secilen].CrossFadeQueued("20", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "20";
        }
        else if (sira[1] == "")
        {
            sira[1] = "20";
        }
        else if (sira[2] == "")
        {
            sira[2] = "20";
        }
        else if (sira[3] == "")
        {
            sira[3] = "20";
        }
        else if (sira[4] == "")
        {
            sira[4] = "20";
        }
        else if (sira[5] == "")
        {
            sira[5] = "20";
        }
        else if (sira[6] == "")
        {
            sira[6] = "20";
        }
        else if (sira[7] == "")
        {
            sira[7] = "20";
        }
        else if (sira[8] == "")
        {
            sira[8] = "20";
        }
        else if (sira[9] == "")
        {
            sira[9] = "20";
        }
        else if (sira[10] == "")
        {
            sira[10] = "20";
        }
        else if (sira[11] == "")
        {
            sira[11] = "20";
        }
        else if (sira[12] == "")
        {
            sira[12] = "20";
        }
        else if (sira[13] == "")
        {
            sira[13] = "20";
        }
        else if (sira[14] == "")
        {
            sira[14] = "20";
        }
        else if (sira[15] == "")
        {
            sira[15] = "20";
        }
    }
    /// <summary>
    /// Records "21". None of the move methods reads or changes puan, so choosing a move adds no
    /// points.
    /// </summary>
    public void a21()
    {
        animation[secilen].CrossFadeQueued("21", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "21";
        }
        else if (sira[1] == "")
        {
            sira[1] = "21";
        }
        else if (sira[2] == "")
        {
            sira[2] = "21";
        }
        else if (sira[3] == "")
        {
            sira[3] = "21";
        }
        else if (sira[4] == "")
        {
            sira[4] = "21";
        }
        else if (sira[5] == "")
        {
            sira[5] = "21";
        }
        else if (sira[6] == "")
        {
            sira[6] = "21";
        }
        else if (sira[7] == "")
        {
            sira[7] = "21";
        }
        else if (sira[8] == "")
        {
            sira[8] = "21";
        }
        else if (sira[9] == "")
        {
            sira[9] = "21";
        }
        else if (sira[10] == "")
        {
            sira[10] = "21";
        }
        else if (sira[11] == "")
        {
            sira[11] = "21";
        }
        else if (sira[12] == "")
        {
            sira[12] = "21";
        }
        else if (sira[13] == "")
        {
            sira[13] = "21";
        }
        else if (sira[14] == "")
        {
            sira[14] = "21";
        }
        else if (sira[15] == "")
        {
            sira[15] = "21";
        }
    }
    /// <summary>
    /// Records "22". With slots 0 to 9 filled, ten tests fail and the eleventh writes sira[10] =
    /// "22".
    /// </summary>
    public void a22()
    {
        animation[secilen].CrossFadeQueued("22", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "22";
        }
        else if (sira[1] == "")
        {
            sira[1] = "22";
        }
        else if (sira[2] == "")
        {
            sira[2] = "22";
        }
        else if (sira[3] == "")
        {
            sira[3] = "22";
        }
        else if (sira[4] == "")
        {
            sira[4] = "22";
        }
        else if (sira[5] == "")
        {
            sira[5] = "22";
        }
        else if (sira[6] == "")
        {
            sira[6] = "22";
        }
        else if (sira[7] == "")
        {
            sira[7] = "22";
        }
        else if (sira[8] == "")
        {
            sira[8] = "22";
        }
        else if (sira[9] == "")
        {
            sira[9] = "22";
        }
        else if (sira[10] == "")
        {
            sira[10] = "22";
        }
        else if (sira[11] == "")
        {
            sira[11] = "22";
        }
        else if (sira[12] == "")
        {
            sira[12] = "22";
        }
        else if (sira[13] == "")
        {
            sira[13] = "22";
        }
        else if (sira[14] == "")
        {
            sira[14] = "22";
        }
        else if (sira[15] == "")
        {
            sira[15] = "22";
        }
    }
    /// <summary>
    /// Records "23". When every slot from 0 to 15 holds text, none of the sixteen tests passes and
    /// the method ends after starting the clip.
    /// </summary>
    public void a23()
    {
        animation[secilen].CrossFadeQueued("23", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "23";
        }
        else if (sira[1] == "")
        {
            sira[1] = "23";
        }
        else if (sira[2] == "")
        {
            sira[2] = "23";
        }
        else if (sira[3] == "")
        {
            sira[3] = "23";
        }
        else if (sira[4] == "")
        {
            sira[4] = "23";
        }
        else if (sira[5] == "")
        {
            sira[5] = "23";
        }
        else if (sira[6] == "")
        {
            sira[6] = "23";
        }
        else if (sira[7] == "")
        {
            sira[7] = "23";
        }
        else if (sira[8] == "")
        {
            sira[8] = "23";
        }
        else if (sira[9] == "")
        {
            sira[9] = "23";
        }
        else if (sira[10] == "")
        {
            sira[10] = "23";
        }
        else if (sira[11] == "")
        {
            sira[11] = "23";
        }
        else if (sira[12] == "")
        {
            sira[12] = "23";
        }
        else if (sira[13] == "")
        {
            sira[13] = "23";
        }
        else if (sira[14] == "")
        {
            sira[14] = "23";
        }
        else if (sira[15] == "")
        {
            sira[15] = "23";
        }
    }
    /// <summary>
    /// Records "24". oynat1 replays the entries with CompleteOthers, so the position of this entry
    /// decides when it runs during the replay.
    /// </summary>
    public void a24()
    {
        animation[secilen].CrossFadeQueued("24", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "24";
        }
        else if (sira[1] == "")
        {
            sira[1] = "24";
        }
        else if (sira[2] == "")
        {
            sira[2] = "24";
        }
        else if (sira[3] == "")
        {
            sira[3] = "24";
        }
        else if (sira[4] == "")
        {
            sira[4] = "24";
        }
        else if (sira[5] == "")
        {
            sira[5] = "24";
        }
        else if (sira[6] == "")
        {
            sira[6] = "24";
        }
        else if (sira[7] == "")
        {
            sira[7] = "24";
        }
        else if (sira[8] == "")
        {
            sira[8] = "24";
        }
        else if (sira[9] == "")
        {
            sira[9] = "24";
        }
        else if (sira[10] == "")
        {
            sira[10] = "24";
        }
        else if (sira[11] == "")
        {
            sira[11] = "24";
        }
        else if (sira[12] == "")
        {
            sira[12] = "24";
        }
        else if (sira[13] == "")
        {
            sira[13] = "24";
        }
        else if (sira[14] == "")
        {
            sira[14] = "24";
        }
        else if (sira[15] == "")
        {
            sira[15] = "24";
        }
    }
    /// <summary>
    /// Records "25". The stored sequence is first replayed 5 s after DANSBASLAT, when oynat1 queues
    /// the slots.
    /// </summary>
    public void a25()
    {
        animation[secilen].CrossFadeQueued("25", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "25";
        }
        else if (sira[1] == "")
        {
            sira[1] = "25";
        }
        else if (sira[2] == "")
        {
            sira[2] = "25";
        }
        else if (sira[3] == "")
        {
            sira[3] = "25";
        }
        else if (sira[4] == "")
        {
            sira[4] = "25";
        }
        else if (sira[5] == "")
        {
            sira[5] = "25";
        }
        else if (sira[6] == "")
        {
            sira[6] = "25";
        }
        else if (sira[7] == "")
        {
            sira[7] = "25";
        }
        else if (sira[8] == "")
        {
            sira[8] = "25";
        }
        else if (sira[9] == "")
        {
            sira[9] = "25";
        }
        else if (sira[10] == "")
        {
            sira[10] = "25";
        }
        else if (sira[11] == "")
        {
            sira[11] = "25";
        }
        else if (sira[12] == "")
        {
            sira[12] = "25";
        }
        else if (sira[13] == "")
        {
            sira[13] = "25";
        }
        else if (sira[14] == "")
        {
            sira[14] = "25";
        }
        else if (sira[15] == "")
        {
            sira[15] = "25";
        }
    }
    /// <summary>
    /// Records "26". The clip plays only on the chosen animal; the other ten animals, hidden by
    /// Start, are not touched.
    /// </summary>
    public void a26()
    {
        animation[secilen].CrossFadeQueued("26", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "26";
        }
        else if (sira[1] == "")
        {
            sira[1] = "26";
        }
        else if (sira[2] == "")
        {
            sira[2] = "26";
        }
        else if (sira[3] == "")
        {
            sira[3] = "26";
        }
        else if (sira[4] == "")
        {
            sira[4] = "26";
        }
        else if (sira[5] == "")
        {
            sira[5] = "26";
        }
        else if (sira[6] == "")
        {
            sira[6] = "26";
        }
        else if (sira[7] == "")
        {
            sira[7] = "26";
        }
        else if (sira[8] == "")
        {
            sira[8] = "26";
        }
        else if (sira[9] == "")
        {
            sira[9] = "26";
        }
        else if (sira[10] == "")
        {
            sira[10] = "26";
        }
        else if (sira[11] == "")
        {
            sira[11] = "26";
        }
        else if (sira[12] == "")
        {
            sira[12] = "26";
        }
        else if (sira[13] == "")
        {
            sira[13] = "26";
        }
        else if (sira[14] == "")
        {
            sira[14] = "26";
        }
        else if (sira[15] == "")
        {
            sira[15] = "26";
        }
    }
    /// <summary>
    /// Records "27". With slots 0 to 12 filled, the chain reaches sira[13] and writes "27" there.
    /// </summary>
    public void a27()
    {
        animation[secilen].CrossFadeQueued("27", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "27";
        }
        else if (sira[1] == "")
        {
            sira[1] = "27";
        }
        else if (sira[2] == "")
        {
            sira[2] = "27";
        }
        else if (sira[3] == "")
        {
            sira[3] = "27";
        }
        else if (sira[4] == "")
        {
            sira[4] = "27";
        }
        else if (sira[5] == "")
        {
            sira[5] = "27";
        }
        else if (sira[6] == "")
        {
            sira[6] = "27";
        }
        else if (sira[7] == "")
        {
            sira[7] = "27";
        }
        else if (sira[8] == "")
        {
            sira[8] = "27";
        }
        else if (sira[9] == "")
        {
            sira[9] = "27";
        }
        else if (sira[10] == "")
        {
            sira[10] = "27";
        }
        else if (sira[11] == "")
        {
            sira[11] = "27";
        }
        else if (sira[12] == "")
        {
            sira[12] = "27";
        }
        else if (sira[13] == "")
        {
            sira[13] = "27";
        }
        else if (sira[14] == "")
        {
            sira[14] = "27";
        }
        else if (sira[15] == "")
        {
            sira[15] = "27";
        }

    }
    /// <summary>
    /// Records "28". A value already stored in a slot is never overwritten; only a free slot
    /// changes.
    /// </summary>
    public void a28()
    {
        animation[secilen].CrossFadeQueued("28", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "28";
        }
        else if (sira[1] == "")
        {
            sira[1] = "28";
        }
        else if (sira[2] == "")
        {
            sira[2] = "28";
        }
        else if (sira[3] == "")
        {
            sira[3] = "28";
        }
        else if (sira[4] == "")
        {
            sira[4] = "28";
        }
        else if (sira[5] == "")
        {
            sira[5] = "28";
        }
        else if (sira[6] == "")
        {
            sira[6] = "28";
        }
        else if (sira[7] == "")
        {
            sira[7] = "28";
        }
        else if (sira[8] == "")
        {
            sira[8] = "28";
        }
        else if (sira[9] == "")
        {
            sira[9] = "28";
        }
        else if (sira[10] == "")
        {
            sira[10] = "28";
        }
        else if (sira[11] == "")
        {
            sira[11] = "28";
        }
        else if (sira[12] == "")
        {
            sira[12] = "28";
        }
        else if (sira[13] == "")
        {
            sira[13] = "28";
        }
        else if (sira[14] == "")
        {
            sira[14] = "28";
        }
        else if (sira[15] == "")
        {
            sira[15] = "28";
        }
    }
    /// <summary>
    /// Records "29". If a29 is called and then a5, "29" is stored ahead of "5" and oynat1 replays
    /// them in that order.
    /// </summary>
    public void a29()
    {
        animation[secilen].CrossFadeQueued("29", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "29";
        }
        else if (sira[1] == "")
        {
            sira[1] = "29";
        }
        else if (sira[2] == "")
        {
            sira[2] = "29";
        }
        else if (sira[3] == "")
        {
            sira[3] = "29";
        }
        else if (sira[4] == "")
        {
            sira[4] = "29";
        }
        else if (sira[5] == "")
        {
            sira[5] = "29";
        }
        else if (sira[6] == "")
        {
            sira[6] = "29";
        }
        else if (sira[7] == "")
        {
            sira[7] = "29";
        }
        else if (sira[8] == "")
        {
            sira[8] = "29";
        }
        else if (sira[9] == "")
        {
            sira[9] = "29";
        }
        else if (sira[10] == "")
        {
            sira[10] = "29";
        }
        else if (sira[11] == "")
        {
            sira[11] = "29";
        }
        else if (sira[12] == "")
        {
            sira[12] = "29";
        }
        else if (sira[13] == "")
        {
            sira[13] = "29";
        }
        else if (sira[14] == "")
        {
            sira[14] = "29";
        }
        else if (sira[15] == "")
        {
            sira[15] = "29";
        }
    }
    /// <summary>
    /// Records "30". String == compares contents, so a slot counts as free whenever it holds an
    /// empty string, wherever that string came from.
    /// </summary>
    public void a30()
    {
        animation[secilen].CrossFadeQueued("30", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "30";
        }
        else if (sira[1] == "")
        {
            sira[1] = "30";
        }
        else if (sira[2] == "")
        {
            sira[2] = "30";
        }
        else if (sira[3] == "")
        {
            sira[3] = "30";
        }
        else if (sira[4] == "")
        {
            sira[4] = "30";
        }
        else if (sira[5] == "")
        {
            sira[5] = "30";
        }
        else if (sira[6] == "")
        {
            sira[6] = "30";
        }
        else if (sira[7] == "")
        {
            sira[7] = "30";
        }
        else if (sira[8] == "")
        {
            sira[8] = "30";
        }
        else if (sira[9] == "")
        {
            sira[9] = "30";
        }
        else if (sira[10] == "")
        {
            sira[10] = "30";
        }
        else if (sira[11] == "")
        {
            sira[11] = "30";
        }
        else if (sira[12] == "")
        {
            sira[12] = "30";
        }
        else if (sira[13] == "")
        {
            sira[13] = "30";
        }
        else if (sira[14] == "")
        {
            sira[14] = "30";
        }
        else if (sira[15] == "")
        {
            sira[15] = "30";
        }
    }
    /// <summary>
    /// Records "31". A call makes at most sixteen comparisons, whichever clip is chosen.
    /// </summary>
    public void a31()
    {
        animation[secilen].CrossFadeQueued("31", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "31";
        }
        else if (sira[1] == "")
        {
            sira[1] = "31";
        }
        else if (sira[2] == "")
        {
            sira[2] = "31";
        }
        else if (sira[3] == "")
        {
            sira[3] = "31";
        }
        else if (sira[4] == "")
        {
            sira[4] = "31";
        }
        else if (sira[5] == "")
        {
            sira[5] = "31";
        }
        else if (sira[6] == "")
        {
            sira[6] = "31";
        }
        else if (sira[7] == "")
        {
            sira[7] = "31";
        }
        else if (sira[8] == "")
        {
            sira[8] = "31";
        }
        else if (sira[9] == "")
        {
            sira[9] = "31";
        }
        else if (sira[10] == "")
        {
            sira[10] = "31";
        }
        else if (sira[11] == "")
        {
            sira[11] = "31";
        }
        else if (sira[12] == "")
        {
            sira[12] = "31";
        }
        else if (sira[13] == "")
        {
            sira[13] = "31";
        }
        else if (sira[14] == "")
        {
            sira[14] = "31";
        }
        else if (sira[15] == "")
        {
            sira[15] = "31";
        }
    }
    /// <summary>
    /// Records "32". After SIFIRLA the next move goes to sira[0] again, so a new sequence always
    /// starts at the front.
    /// </summary>
    public void a32()
    {
        animation[secilen].CrossFadeQueued("32", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "32";
        }
        else if (sira[1] == "")
        {
            sira[1] = "32";
        }
        else if (sira[2] == "")
        {
            sira[2] = "32";
        }
        else if (sira[3] == "")
        {
            sira[3] = "32";
        }
        else if (sira[4] == "")
        {
            sira[4] = "32";
        }
        else if (sira[5] == "")
        {
            sira[5] = "32";
        }
        else if (sira[6] == "")
        {
            sira[6] = "32";
        }
        else if (sira[7] == "")
        {
            sira[7] = "32";
        }
        else if (sira[8] == "")
        {
            sira[8] = "32";
        }
        else if (sira[9] == "")
        {
            sira[9] = "32";
        }
        else if (sira[10] == "")
        {
            sira[10] = "32";
        }
        else if (sira[11] == "")
        {
            sira[11] = "32";
        }
        else if (sira[12] == "")
        {
            sira[12] = "32";
        }
        else if (sira[13] == "")
        {
            sira[13] = "32";
        }
        else if (sira[14] == "")
        {
            sira[14] = "32";
        }
        else if (sira[15] == "")
        {
            sira[15] = "32";
        }
    }
    /// <summary>
    /// Records "33". With slots 0 to 5 used, six tests fail and sira[6] becomes "33".
    /// </summary>
    public void a33()
    {
        animation[secilen].CrossFadeQueued("33", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "33";
        }
        else if (sira[1] == "")
        {
            sira[1] = "33";
        }
        else if (sira[2] == "")
        {
            sira[2] = "33";
        }
        else if (sira[3] == "")
        {
            sira[3] = "33";
        }
        else if (sira[4] == "")
        {
            sira[4] = "33";
        }
        else if (sira[5] == "")
        {
            sira[5] = "33";
        }
        else if (sira[6] == "")
        {
            sira[6] = "33";
        }
        else if (sira[7] == "")
        {
            sira[7] = "33";
        }
        else if (sira[8] == "")
        {
            sira[8] = "33";
        }
        else if (sira[9] == "")
        {
            sira[9] = "33";
        }
        else if (sira[10] == "")
        {
            sira[10] = "33";
        }
        else if (sira[11] == "")
        {
            sira[11] = "33";
        }
        else if (sira[12] == "")
        {
            sira[12] = "33";
        }
        else if (sira[13] == "")
        {
            sira[13] = "33";
        }
        else if (sira[14] == "")
        {
            sira[14] = "33";
        }
        else if (sira[15] == "")
        {
            sira[15] = "33";
        }
    }
    /// <summary>
    /// Records "34". sira needs at least 16 entries for the chain to reach its last test without an
    /// IndexOutOfRangeException.
    /// </summary>
    public void a34()
    {
        animation[secilen].CrossFadeQueued("34", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "34";
        }
        else if (sira[1] == "")
        {
            sira[1] = "34";
        }
        else if (sira[2] == "")
        {
            sira[2] = "34";
        }
        else if (sira[3] == "")
        {
            sira[3] = "34";
        }
        else if (sira[4] == "")
        {
            sira[4] = "34";
        }
        else if (sira[5] == "")
        {
            sira[5] = "34";
        }
        else if (sira[6] == "")
        {
            sira[6] = "34";
        }
        else if (sira[7] == "")
        {
            sira[7] = "34";
        }
        else if (sira[8] == "")
        {
            sira[8] = "34";
        }
        else if (sira[9] == "")
        {
            sira[9] = "34";
        }
        else if (sira[10] == "")
        {
            sira[10] = "34";
        }
        else if (sira[11] == "")
        {
            sira[11] = "34";
        }
        else if (sira[12] == "")
        {
            sira[12] = "34";
        }
        else if (sira[13] == "")
        {
            sira[13] = "34";
        }
        else if (sira[14] == "")
        {
            sira[14] = "34";
        }
        else if (sira[15] == "")
        {
            sira[15] = "34";
        }
    }
    /// <summary>
    /// Records "35". secilen is read at each call, so the Animation used is the one Start cached
    /// for the chosen animal.
    /// </summary>
    public void a35()
    {
        animation[secilen].CrossFadeQueued("35", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "35";
        }
        else if (sira[1] == "")
        {
            sira[1] = "35";
        }
        else if (sira[2] == "")
        {
            sira[2] = "35";
        }
        else if (sira[3] == "")
        {
            sira[3] = "35";
        }
        else if (sira[4] == "")
        {
            sira[4] = "35";
        }
        else if (sira[5] == "")
        {
            sira[5] = "35";
        }
        else if (sira[6] == "")
        {
            sira[6] = "35";
        }
        else if (sira[7] == "")
        {
            sira[7] = "35";
        }
        else if (sira[8] == "")
        {
            sira[8] = "35";
        }
        else if (sira[9] == "")
        {
            sira[9] = "35";
        }
        else if (sira[10] == "")
        {
            sira[10] = "35";
        }
        else if (sira[11] == "")
        {
            sira[11] = "35";
        }
        else if (sira[12] == "")
        {
            sira[12] = "35";
        }
        else if (sira[13] == "")
        {
            sira[13] = "35";
        }
        else if (sira[14] == "")
        {
            sira[14] = "35";
        }
        else if (sira[15] == "")
        {
            sira[15] = "35";
        }
    }
    /// <summary>
    /// Records "36". A 16-entry sequence can mix any of the forty move clips, with repeats allowed.
    /// </summary>
    public void a36()
    {
        animation[secilen].CrossFadeQueued("36", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "36";
        }
        else if (sira[1] == "")
        {
            sira[1] = "36";
        }
        else if (sira[2] == "")
        {
            sira[2] = "36";
        }
        else if (sira[3] == "")
        {
            sira[3] = "36";
        }
        else if (sira[4] == "")
        {
            sira[4] = "36";
        }
        else if (sira[5] == "")
        {
            sira[5] = "36";
        }
        else if (sira[6] == "")
        {
            sira[6] = "36";
        }
        else if (sira[7] == "")
        {
            sira[7] = "36";
        }
        else if (sira[8] == "")
        {
            sira[8] = "36";
        }
        else if (sira[9] == "")
        {
            sira[9] = "36";
        }
        else if (sira[10] == "")
        {
            sira[10] = "36";
        }
        else if (sira[11] == "")
        {
            sira[11] = "36";
        }
        else if (sira[12] == "")
        {
            sira[12] = "36";
        }
        else if (sira[13] == "")
        {
            sira[13] = "36";
        }
        else if (sira[14] == "")
        {
            sira[14] = "36";
        }
        else if (sira[15] == "")
        {
            sira[15] = "36";
        }
    }
    /// <summary>
    /// Records "37". When only sira[15] is free, the first fifteen tests fail and the last one
    /// writes "37".
    /// </summary>
    public void a37()
    {
        animation[secilen].CrossFadeQueued("37", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "37";
        }
        else if (sira[1] == "")
        {
            sira[1] = "37";
        }
        else if (sira[2] == "")
        {
            sira[2] = "37";
        }
        else if (sira[3] == "")
        {
            sira[3] = "37";
        }
        else if (sira[4] == "")
        {
            sira[4] = "37";
        }
        else if (sira[5] == "")
        {
            sira[5] = "37";
        }
        else if (sira[6] == "")
        {
            sira[6] = "37";
        }
        else if (sira[7] == "")
        {
            sira[7] = "37";
        }
        else if (sira[8] == "")
        {
            sira[8] = "37";
        }
        else if (sira[9] == "")
        {
            sira[9] = "37";
        }
        else if (sira[10] == "")
        {
            sira[10] = "37";
        }
        else if (sira[11] == "")
        {
            sira[11] = "37";
        }
        else if (sira[12] == "")
        {
            sira[12] = "37";
        }
        else if (sira[13] == "")
        {
            sira[13] = "37";
        }
        else if (sira[14] == "")
        {
            sira[14] = "37";
        }
        else if (sira[15] == "")
        {
            sira[15] = "37";
        }
    }
    /// <summary>
    /// Records "38". A clip may appear any number of times; sixteen calls to a38 fill every slot
    /// with "38".
    /// </summary>
    public void a38()
    {
        animation[secilen].CrossFadeQueued("38", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "38";
        }
        else if (sira[1] == "")
        {
            sira[1] = "38";
        }
        else if (sira[2] == "")
        {
            sira[2] = "38";
        }
        else if (sira[3] == "")
        {
            sira[3] = "38";
        }
        else if (sira[4] == "")
        {
            sira[4] = "38";
        }
        else if (sira[5] == "")
        {
            sira[5] = "38";
        }
        else if (sira[6] == "")
        {
            sira[6] = "38";
        }
        else if (sira[7] == "")
        {
            sira[7] = "38";
        }
        else if (sira[8] == "")
        {
            sira[8] = "38";
        }
        else if (sira[9] == "")
        {
            sira[9] = "38";
        }
        else if (sira[10] == "")
        {
            sira[10] = "38";
        }
        else if (sira[11] == "")
        {
            sira[11] = "38";
        }
        else if (sira[12] == "")
        {
            sira[12] = "38";
        }
        else if (sira[13] == "")
        {
            sira[13] = "38";
        }
        else if (sira[14] == "")
        {
            sira[14] = "38";
        }
        else if (sira[15] == "")
        {
            sira[15] = "38";
        }
    }
    /// <summary>
    /// Records "39". Clips "41" and "42" are played by danssonu as result animations, and no method
    /// records them.
    /// </summary>
    public void a39()
    {
        animation[secilen].CrossFadeQueued("39", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "39";
        }
        else if (sira[1] == "")
        {
            sira[1] = "39";
        }
        else if (sira[2] == "")
        {
            sira[2] = "39";
        }
        else if (sira[3] == "")
        {
            sira[3] = "39";
        }
        else if (sira[4] == "")
        {
            sira[4] = "39";
        }
        else if (sira[5] == "")
        {
            sira[5] = "39";
        }
        else if (sira[6] == "")
        {
            sira[6] = "39";
        }
        else if (sira[7] == "")
        {
            sira[7] = "39";
        }
        else if (sira[8] == "")
        {
            sira[8] = "39";
        }
        else if (sira[9] == "")
        {
            sira[9] = "39";
        }
        else if (sira[10] == "")
        {
            sira[10] = "39";
        }
        else if (sira[11] == "")
        {
            sira[11] = "39";
        }
        else if (sira[12] == "")
        {
            sira[12] = "39";
        }
        else if (sira[13] == "")
        {
            sira[13] = "39";
        }
        else if (sira[14] == "")
        {
            sira[14] = "39";
        }
        else if (sira[15] == "")
        {
            sira[15] = "39";
        }
    }
    /// <summary>
    /// Records "40". a40 is the last of the forty move methods, and they differ only in the clip
    /// name they play and store.
    /// </summary>
    public void a40()
    {
        animation[secilen].CrossFadeQueued("40", 0.00f, QueueMode.PlayNow);
        if (sira[0] == "")
        {
            sira[0] = "40";
        }
        else if (sira[1] == "")
        {
            sira[1] = "40";
        }
        else if (sira[2] == "")
        {
            sira[2] = "40";
        }
        else if (sira[3] == "")
        {
            sira[3] = "40";
        }
        else if (sira[4] == "")
        {
            sira[4] = "40";
        }
        else if (sira[5] == "")
        {
            sira[5] = "40";
        }
        else if (sira[6] == "")
        {
            sira[6] = "40";
        }
        else if (sira[7] == "")
        {
            sira[7] = "40";
        }
        else if (sira[8] == "")
        {
            sira[8] = "40";
        }
        else if (sira[9] == "")
        {
            sira[9] = "40";
        }
        else if (sira[10] == "")
        {
            sira[10] = "40";
        }
        else if (sira[11] == "")
        {
            sira[11] = "40";
        }
        else if (sira[12] == "")
        {
            sira[12] = "40";
        }
        else if (sira[13] == "")
        {
            sira[13] = "40";

        }
        else if (sira[14] == "")
        {
            sira[14] = "40";
        }
        else if (sira[15] == "")
        {
            sira[15] = "40";
        }
    }
}
