/*
 * Drives a tilt-controlled ball in a Unity level. On load it reads saved progress from
 * PlayerPrefs, switches off a fixed list of scene objects, then switches on and places the subset
 * that the stored level value calls for. Update turns device acceleration into per-step velocity
 * increments that FixedUpdate applies, runs a countdown of about four seconds during which the
 * body is kinematic, keeps the saved life count in sync and watches for the ball leaving the
 * allowed height. Trigger, particle and collision callbacks change the life count and the puan
 * tally, hide collected objects and flash short messages through geneltext. A win and a loss each
 * end in a canvas opened by a delayed Invoke, and each of those delayed methods checks the other's
 * canvas first, so the one that opens second is skipped.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Unity calls Awake, then Start, then Update once per frame and FixedUpdate once per physics step.
/// None of the public object references is assigned in code, and none is null-checked before use,
/// so each must be set in the scene.
/// </summary>
public class BallControlScript : MonoBehaviour {

    /// <summary>
    /// Handled apart from auso: Start applies the seskapat setting to both sources, but Update
    /// re-decides only this source's mute on every frame, so its state set in Start lasts at most
    /// one frame.
    /// </summary>
    public AudioSource ausocamera;
    public GameObject sess;
	private Rigidbody rb;
	/// <summary>
	/// The Range attribute only shapes the Inspector slider. Code assigns values directly (0.35 in
	/// Start and normal, 5.0 and 0 in pickup outcomes), and those are not clamped to the range.
	/// </summary>
	[Range(0.2f, 5.0f)] public float moveSpeedModifier;
	/// <summary>
	/// Written in Update and read in FixedUpdate. The device axes are swapped for two of them: dirY
	/// takes acceleration.z and dirZ takes acceleration.y, so the device's y axis drives world Z.
	/// </summary>
	private float dirX, dirY, dirZ;
	/// <summary>
	/// Static, so one value is shared by every instance and outlives a scene reload in the same
	/// session. Start resets it on each load, and setIsDeadTrue lets other scripts set it without
	/// holding a reference to this component.
	/// </summary>
	private static bool isDead;
	/// <summary>
	/// Gates FixedUpdate's velocity changes. Start sets it true, and Update sets it false only once
	/// youWin is true.
	/// </summary>
	private static bool moveAllowed;
	/// <summary>
	/// Set by the finish trigger or by setYouWinToTrue. Update turns it into moveAllowed = false on
	/// the next frame, and it stays true until Start runs again.
	/// </summary>
	private static bool youWin;
    /// <summary>
    /// Life count. Awake loads it and Update writes it back to the "can" key every frame. Triggers,
    /// particles, falls and pickups change it. Nothing in this script caps it at 5 or floors it at
    /// 0, although the health bar is given 5 as its maximum.
    /// </summary>
    public int can;
    /// <summary>
    /// One-shot guard for the finish trigger. Start arms it, and the first finish hit clears it, so
    /// a second overlap can't add another 10 to puan or schedule the win canvas again.
    /// </summary>
    public bool deliktengec;
    /// <summary>
    /// One-shot guard for the sound in failedcanvasgetir, which can be invoked many times because
    /// die is called on every frame the ball is out of bounds.
    /// </summary>
    public bool dustu;
    /// <summary>
    /// One-shot guard so clip 11 plays once per load, not on every frame the ball stays outside the
    /// allowed height.
    /// </summary>
    public bool bombapat;
    public TextMeshProUGUI puantext;
	public TextMeshProUGUI counttext;
	public TextMeshProUGUI seviyeyaz;
	public Text geneltext;
    /// <summary>
    /// Read from the "puan" key in Start and shown in puantext every Update. It is saved back only
    /// by the finish trigger (and reset by levels 1 and 51), so gains or losses in a level that is
    /// never finished don't reach PlayerPrefs.
    /// </summary>
    public int puan;
    public int rekor;
    /// <summary>
    /// Seconds left on the start countdown: set to 5 in Start, then reduced by Time.deltaTime on
    /// each frame while gerisay is true.
    /// </summary>
    public float countdown;
    /// <summary>
    /// True while the start countdown runs. Each level branch in Start sets it, and the countdown's
    /// zero case clears it and releases the Rigidbody.
    /// </summary>
    public bool gerisay;
    public GameObject fireball;
    public GameObject delik;
    public GameObject hortum;
    public GameObject dalga;
    public GameObject simsek;
    public GameObject kenarlar;
    public GameObject yaprak;
    public GameObject kumlar;
    public GameObject bulut;
    public GameObject buz;
    public GameObject lav;
    public GameObject halka;
    public GameObject sariparilti;
    public GameObject kuyruk;
    public GameObject baslangicmavilik;
    public GameObject halkalar;
    public GameObject patlama;
    public GameObject duvar;
    public GameObject lavyolu;
    public GameObject kalp;
    public GameObject ustkat;
    public GameObject sur;
    public GameObject aura;
    public GameObject aura2;
    public GameObject aura3;
    public GameObject aura4;
    public GameObject paket;
    public GameObject konfeti;
    public GameObject wincanvas;
    /// <summary>
    /// Given the raw life count and a maximum of 5 on every frame.
    /// </summary>
    public SimpleHealthBar healthBar;
    /// <summary>
    /// Holds the last roll from paketgeldi, which chooses the pickup outcome.
    /// </summary>
    public int paketsayi;
    /// <summary>
    /// Level value from the "seviye" key. Start matches it against pairs n and n+50. The finish
    /// trigger, die and the zero-life check write it back unchanged.
    /// </summary>
    public int seviye;
    public GameObject finish;
    public GameObject tetik;
    public GameObject yerasil;
    public Material yer1;
    public Material yer2;
    public Material yer3;
    public Material yer4;
    public GameObject ahtapod;
    public GameObject ahtapodpuan;
    public GameObject atescemberi;
    public GameObject cizgi;
    public GameObject cember;
    public GameObject failedcanvas;
    public GameObject cancanvas;
    /// <summary>
    /// Local clock hour, 0 to 23, refreshed every Update. It is stored under "nowtime" when the
    /// stored life count reaches zero.
    /// </summary>
    public int sistemzamani;
    /// <summary>
    /// Guard so that a fall removes exactly one life, even though the out-of-bounds block runs on
    /// every frame while the ball is outside the height limits.
    /// </summary>
    public bool canbirdusur;
    public GameObject delikicin;
    public AudioSource auso;
    /// <summary>
    /// Indices 0 through 11 are played below, so the array needs at least 12 entries or PlayOneShot
    /// calls throw an index error.
    /// </summary>
    public AudioClip[] clip;
    public GameObject pausesembol;

    /// <summary>
    /// Runs before Start, so seviye and can are loaded before Start's level branches read them.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a first run yields level 0, which no
    /// branch matches, and a life count of 0.
    /// </summary>
    public void Awake() {
        seviye = PlayerPrefs.GetInt("seviye");
        can = PlayerPrefs.GetInt("can");
        seviyeyaz.text = "" + PlayerPrefs.GetInt("seviye");
    }

    void Start () {

        // Re-arm the one-shot guards for this load; each is cleared the first time its event
        // fires.
        bombapat = true;
        dustu = true;
        deliktengec = true;

        GetComponent<MeshRenderer>().enabled = true;
        canbirdusur = false;
        geneltext.text = "";

        // Plays clip 5 right away, then clip 6 through goses three seconds later, during the
        // countdown.
        auso.PlayOneShot(clip[5], 1.0f);
        Invoke("goses", 3.0f);
        // A seskapat value of 2 mutes both sources and 3 unmutes them. Any other value, including
        // 0 for a missing key, leaves the mute state the scene set.
        if(PlayerPrefs.GetInt("seskapat") == 2) {
            auso.mute = true;
            ausocamera.mute = true;
        }
        else if(PlayerPrefs.GetInt("seskapat") == 3) {
            auso.mute = false;
            ausocamera.mute = false;
        }
        // Start keeps running after the object deactivates itself, so the level setup below still
        // executes. Update and FixedUpdate are not called on an inactive object, so with no lives
        // the ball stays frozen behind cancanvas.
        if(PlayerPrefs.GetInt("can") <= 0) {
            gameObject.SetActive(false);
            cancanvas.SetActive(true);
        }
        else{
            gameObject.SetActive(true);
            cancanvas.SetActive(false);
        }

        // Keeps the display from dimming on idle. Nothing in this script sets the timeout back.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Loaded from PlayerPrefs so the tally carries over from the previous level, unless the
        // level 1 or 51 branch below resets it.
        puan =  PlayerPrefs.GetInt("puan");
        // The statics are reset because they survive the previous scene. Without this, a win or
        // death left over from the last load would block movement or zero the velocity from the
        // first frame.
        youWin = false;
		moveAllowed = true;
		isDead = false;
		rb = GetComponent<Rigidbody>();
		GetComponent<MeshRenderer>().enabled = true;
        // Countdown start value. Update truncates it to an int, so 5 gives four labelled phases
        // before it reaches case 0 a little over four seconds in.
        countdown = 5;
        // Stores false under "geri" and reads the flag back into gerisay; each level branch below
        // then sets gerisay true, so only an unmatched level keeps the value read here.
        PlayerPrefsX.SetBool("geri", false);
        gerisay = PlayerPrefsX.GetBool("geri");
        geneltext.text = "";
        // Switch off every object in this list before a level branch turns on its subset, so a
        // level that doesn't mention an object never shows it.
        fireball.gameObject.SetActive(false);
        delik.gameObject.SetActive(false);
        hortum.gameObject.SetActive(false);
        dalga.gameObject.SetActive(false);
        simsek.gameObject.SetActive(false);
        failedcanvas.gameObject.SetActive(false);
        kenarlar.gameObject.SetActive(false);
        buz.gameObject.SetActive(false);
        lav.gameObject.SetActive(false);
        halka.gameObject.SetActive(false);
        sariparilti.gameObject.SetActive(false);
        kuyruk.gameObject.SetActive(false);
        baslangicmavilik.gameObject.SetActive(false);
        halkalar.gameObject.SetActive(false);
        patlama.gameObject.SetActive(false);
        paket.gameObject.SetActive(false);
        yaprak.gameObject.SetActive(false);
        kumlar.gameObject.SetActive(false);
        bulut.gameObject.SetActive(false);
        duvar.gameObject.SetActive(false);
        lavyolu.gameObject.SetActive(false);
        kalp.gameObject.SetActive(false);
        ustkat.gameObject.SetActive(false);
        sur.gameObject.SetActive(false);
        aura.gameObject.SetActive(false);
        aura2.gameObject.SetActive(false);
        aura3.gameObject.SetActive(false);
        aura4.gameObject.SetActive(false);
        finish.gameObject.SetActive(false);
        tetik.gameObject.SetActive(false);
        ahtapod.gameObject.SetActive(false);
        ahtapodpuan.gameObject.SetActive(false);
        cizgi.gameObject.SetActive(false);
        atescemberi.gameObject.SetActive(false);
        cember.gameObject.SetActive(false);
        konfeti.gameObject.SetActive(false);
        delikicin.gameObject.SetActive(false);
        // Baseline multiplier; normal() restores this same value when a timed pickup effect ends.
        moveSpeedModifier = 0.35f;

        // The branches are independent ifs, each testing level n and n+50, so levels 51 to 99
        // replay the layouts of 1 to 49; levels 50, 100 and 101 have their own branches. At most
        // one branch matches, since no two test the same value. A level outside 1 to 101 matches
        // none, leaving every listed object off and the ball where the scene placed it.
        if (seviye == 1 || seviye == 51) {
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            // Starting level 1 or 51 resets the score and its stored value to zero.
            PlayerPrefs.SetInt("puan", 0);
            puan = 0;
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            // The floor material changes only in some branches; a branch that doesn't assign one
            // keeps the material the scene started with.
            yerasil.GetComponent<Renderer>().material = yer1;
            gameObject.transform.position = new Vector3(0f, 0f, 18f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.63f, -1.19f, -15.72f);
            gerisay = true;

        }

        // With no aura object enabled, Update activates finish on its first frame, so in this
        // layout the exit is open from the start.
        if (seviye == 2 || seviye == 52) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            gameObject.transform.position = new Vector3(0f, 0f, 18f);
            fireball.gameObject.SetActive(true);
            fireball.gameObject.transform.position = new Vector3(-10.32f, -1.12f, 0.30f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.63f, -1.19f, -15.72f);
            gerisay = true;
        }

        if (seviye == 3 || seviye == 53) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            gameObject.transform.position = new Vector3(0f, 0f, 18f);
            dalga.gameObject.SetActive(true);
            dalga.gameObject.transform.position = new Vector3(-10.32f, -1.12f, 0.30f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.9f, -1.19f, -15.72f);
            gerisay = true;
        }

        if (seviye == 4 || seviye == 54) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            // Floor material yer2 is used here and again in the level 31 branch.
            yerasil.GetComponent<Renderer>().material = yer2;
            gameObject.transform.position = new Vector3(0f, 0f, 18f);
            simsek.gameObject.SetActive(true);
            simsek.gameObject.transform.position = new Vector3(11f, -0.76f, -6.4f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.77f, -1.19f, -15.72f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.43f, -0.52f, -1.57f);
            gerisay = true;

        }

        if (seviye == 5 || seviye == 55) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            gameObject.transform.position = new Vector3(0f, 0f, 13f);
            simsek.gameObject.SetActive(true);
            simsek.gameObject.transform.position = new Vector3(11f, -0.76f, -6.4f);
            fireball.gameObject.SetActive(true);
            fireball.gameObject.transform.position = new Vector3(-10.30f, 0.30f, 5f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.76f, -1.19f, -15.72f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(7.96f, -1.35f, -1.17f);
            gerisay = true;
        }

        if (seviye == 6 || seviye == 56) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            gameObject.transform.position = new Vector3(0f, 0f, 12f);
            simsek.gameObject.SetActive(true);
            simsek.gameObject.transform.position = new Vector3(11f, -0.76f, -6.4f);
            fireball.gameObject.SetActive(true);
            fireball.gameObject.transform.position = new Vector3(-10.30f, 0.30f, 5f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-1.73f, -1.19f, -17.18f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(7.96f, -1.35f, -1.17f);
            gerisay = true;
        }

        // This branch doesn't enable kenarlar, so it stays off from the reset above.
        if (seviye == 7 || seviye == 57) {
            moveAllowed = true;
            isDead = false;
            baslangicmavilik.gameObject.SetActive(true);
            simsek.gameObject.SetActive(true);
            simsek.gameObject.transform.position = new Vector3(11f, -0.76f, -6.4f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(9.16f, -1.19f, -17.80f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.40f, -1.12f, -14.90f);
            gameObject.transform.position = new Vector3(-0.78f, -0.49f, 18.54f);
            gerisay = true;
        }

        if (seviye == 8 || seviye == 58) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            duvar.transform.position = new Vector3(3.1f, -6.33f, -15.50f);
            duvar.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(5.00f, -1.19f, -17.8f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.30f, -1.21f, -14.83f);
            gameObject.transform.position = new Vector3(-0.78f, -0.49f, 18.54f);
            gerisay = true;
        }

        if (seviye == 9 || seviye == 59) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            yerasil.GetComponent<Renderer>().material = yer3;
            // Recolours the ball's own material for this level only; a later load of another level
            // gets the scene's colour again, because the ball is rebuilt with the scene.
            gameObject.GetComponent<Renderer>().material.color = Color.yellow;
            fireball.gameObject.SetActive(true);
            fireball.gameObject.transform.position = new Vector3(-10.30f, 0.30f, -7.60f);
            duvar.transform.position = new Vector3(3.1f, -6.327874f, -15.42213f);
            duvar.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(5.00f, -1.19f, -17.8f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.30f, -1.21f, -14.83f);
            gameObject.transform.position = new Vector3(-0.78f, -0.49f, 18.54f);
            gerisay = true;
        }

        if (seviye == 10 || seviye == 60) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            lavyolu.gameObject.SetActive(true);
            lavyolu.gameObject.transform.position = new Vector3(0.10f, -1f, 2.50f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(5.00f, -1.19f, 15.8f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.09f, -0.81f, -13.71f);
            gameObject.transform.position = new Vector3(-8f, -0.49f, -17.6f);
            gerisay = true;
        }

        if (seviye == 11 || seviye == 61) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            lavyolu.gameObject.SetActive(true);
            lavyolu.gameObject.transform.position = new Vector3(0.10f, -1f, 2.50f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(2.36f, -1.19f, 5.86f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.09f, -0.81f, -13.71f);
            gameObject.transform.position = new Vector3(-8f, -0.49f, -17.6f);
            gerisay = true;
        }

        // This level enables aura, so Update keeps finish off and tetik on until the ball touches
        // aura and the trigger handler hides it.
        if (seviye == 12 || seviye == 62) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.50f, -1.19f, -9.3f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.4f, -1.20f, 8.75f);
            gameObject.transform.position = new Vector3(-0.47f, -0.24f, -4.88f);
            gerisay = true;

        }

        if (seviye == 13 || seviye == 63) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.50f, -1.19f, -17.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(7.5f, -1.195f, 15.8f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -1.2f, -3.9f);
            gameObject.transform.position = new Vector3(-8.63f, -0.24f, -17f);
            gerisay = true;

        }

        if (seviye == 14 || seviye == 64) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.09f, -0.81f, -13.71f);
            lavyolu.gameObject.SetActive(true);
            lavyolu.gameObject.transform.position = new Vector3(0.10f, -1f, 9.20f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.50f, -1.19f, -17.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            gameObject.transform.position = new Vector3(-8.63f, -0.24f, -17f);
            gerisay = true;
        }

        if (seviye == 15 || seviye == 65) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.09f, -0.81f, -13.71f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.50f, -1.19f, -17.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            gameObject.transform.position = new Vector3(-8.63f, -0.24f, -17f);
            gerisay = true;
        }

        // bulut is enabled without being moved, so it keeps the position set in the scene.
        if (seviye == 16 || seviye == 66) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, 1.8f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            bulut.gameObject.SetActive(true); 
            gameObject.transform.position = new Vector3(6.8f, -0.24f, -17f);
            gerisay = true;
        }

        // The BONUS message is cleared by textsil one second later. A pickup message in that
        // second schedules its own clear, and whichever clear runs first empties the text.
        if (seviye == 17 || seviye == 67) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "BONUS";
            Invoke("textsil", 1f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, -3.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.3f, -1.195f, 10.5f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -1.195f, -3.9f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-0.4f, -1.195f, -13.91f);
            // All four aura objects are used, so finish appears only after the fourth is
            // collected. For example, after three are touched, tetik is still active and shows X
            // on contact.
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            gameObject.transform.position = new Vector3(7.2f, -0.24f, -4.2f);
            gerisay = true;
        }

        if (seviye == 18 || seviye == 68) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-7.30f, -1.19f, -14.2f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(8.2f, -1.195f, 16.6f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -1.195f, 3.8f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(7.2f, -1.195f, -13.91f);
            simsek.gameObject.SetActive(true);
            simsek.transform.position = new Vector3(9.4f, -0.77f, 9.1f);
            gameObject.transform.position = new Vector3(-5.5f, -0.24f, -17.90f);
            gerisay = true;
        }

        if (seviye == 19 || seviye == 69) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.40f, -1.19f, 8.10f);
            duvar.gameObject.SetActive(true);
            duvar.transform.position = new Vector3(-2.5f, -6.33f, -15.50f);
            gameObject.transform.position = new Vector3(-0.8f, -0.24f, -17.6f);
            gerisay = true;
        }

        if (seviye == 20 || seviye == 70) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            // yer4 is also used for level 41; this branch also recolours the ball cyan.
            yerasil.GetComponent<Renderer>().material = yer4;
            gameObject.GetComponent<Renderer>().material.color = Color.cyan;
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.50f, -1.19f, 15f);
            kalp.gameObject.SetActive(true);
            // kalp is placed at the world origin here; other levels place it elsewhere.
            kalp.transform.position = new Vector3(0.00f, 0.00f, 0.00f);
            gameObject.transform.position = new Vector3(7.7f, -0.45f, -17.6f);
            gerisay = true;
        }

        if (seviye == 21 || seviye == 71) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.50f, -1.19f, 15f);
            dalga.gameObject.SetActive(true);
            dalga.gameObject.transform.position = new Vector3(-10.37f, 0.19f, 15.5f);
            kalp.gameObject.SetActive(true);
            kalp.transform.position = new Vector3(-5.00f, 0.00f, 7.50f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(8.2f, -1.195f, 16.6f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(8.8f, -1.195f, 3.8f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-5.2f, -1.195f, -10.1f);
            gameObject.transform.position = new Vector3(2.7f, -0.45f, -17.6f);
            gerisay = true;
        }

        if (seviye == 22 || seviye == 72) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            // The hole is raised to y 1.27 here and in the level 23 branch, while ustkat is
            // enabled in the same branch.
            delik.gameObject.transform.position = new Vector3(-8.10f, 1.27f, -14f);
            ustkat.gameObject.SetActive(true);
            ustkat.gameObject.transform.position = new Vector3(-5.55f, -0.55f, -12.06f);
            gameObject.transform.position = new Vector3(2.7f, -0.45f, -17.6f);
            gerisay = true;
        }
        if (seviye == 23 || seviye == 73) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(1.6f, -1.195f, -4.2f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.1f, 1.27f, -14f);
            ustkat.gameObject.SetActive(true);
            ustkat.gameObject.transform.position = new Vector3(-5.55f, -0.55f, -12.06f);
            kalp.gameObject.SetActive(true);
            kalp.transform.position = new Vector3(-5.00f, 0.00f, 7.50f);
            gameObject.transform.position = new Vector3(2.7f, -0.45f, -17.6f);
            gerisay = true;
        }
        if (seviye == 24 || seviye == 74) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(6.08f, 2.41f, -3.1f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0f, -1.19f, 1.64f);
            ustkat.gameObject.SetActive(true);
            ustkat.gameObject.transform.position = new Vector3(8.7f, -0.55f, -0.8f);
            gameObject.transform.position = new Vector3(-8.9f, -0.45f, -17.6f);
            gerisay = true;
        }
        if (seviye == 25 || seviye == 75) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "BONUS";
            Invoke("textsil", 1f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, -3.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.3f, -1.195f, 10.5f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -1.195f, -3.9f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-0.4f, -1.195f, -13.91f);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(8.3f, -1.195f, -4.2f);
            gameObject.transform.position = new Vector3(7.2f, -0.24f, 15.2f);
            gerisay = true;
        }
        if (seviye == 26 || seviye == 76) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(8.50f, -1.19f, -16.50f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-9.20f, -1.19f, 1.64f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            gameObject.transform.position = new Vector3(-4.59f, -0.45f, 18.30f);
            gerisay = true;
        }
        if (seviye == 27 || seviye == 77)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            gameObject.GetComponent<Renderer>().material.color = Color.yellow;
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-9.20f, -1.19f, 1.64f);
            fireball.gameObject.SetActive(true);
            fireball.gameObject.transform.position = new Vector3(-10.32f, -1.12f, 0.3f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(5.2f, -1.12f, -0.5f);
            gameObject.transform.position = new Vector3(-4.59f, -0.45f, 18.30f);
            gerisay = true;
        }
        if (seviye == 28 || seviye == 78)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            kalp.gameObject.SetActive(true);
            kalp.gameObject.transform.position = new Vector3(-5.1f, 0.00f, -3.4f);
            duvar.gameObject.SetActive(true);
            duvar.gameObject.transform.position = new Vector3(-2.5f, -6.33f, -15.50f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -1.19f, -17f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.1f, -1.19f, -17.2f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(5.2f, -1.12f, -0.5f);
            gameObject.transform.position = new Vector3(-0.3f, -0.45f, 14.7f);
            gerisay = true;
        }
        if (seviye == 29 || seviye == 79)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.4f, -1.19f, -17.2f);
            sur.gameObject.SetActive(true);
            sur.gameObject.transform.position = new Vector3(-2.1f, -6.33f, -1.90f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.54f, -0.75f, 12.58f);
            gameObject.transform.position = new Vector3(-6.6f, -0.51f, 15.2f);
            gerisay = true;
        }
        if (seviye == 30 || seviye == 80)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            kalp.gameObject.SetActive(true);
            kalp.gameObject.transform.position = new Vector3(0.00f, 0.00f, -3.4f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(7.2f, -1.19f, 6.9f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.4f, -1.19f, -17.2f);
            sur.gameObject.SetActive(true);
            sur.gameObject.transform.position = new Vector3(-2.1f, -6.33f, -1.90f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.7f, -0.68f, 11.59f);
            gameObject.transform.position = new Vector3(-6.6f, -0.51f, -17.2f);
            gerisay = true;
        }
        if (seviye == 31 || seviye == 81)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "BONUS";
            Invoke("textsil", 1f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            yerasil.GetComponent<Renderer>().material = yer2;
            gameObject.GetComponent<Renderer>().material.color = Color.magenta;
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, -3.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.3f, -1.195f, 10.5f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -1.195f, -3.9f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-0.4f, -1.195f, -13.91f);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(8.3f, -1.195f, -4.2f);
            gameObject.transform.position = new Vector3(7.2f, -0.24f, 15.2f);
            gerisay = true;
        }
        if (seviye == 32 || seviye == 82)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(0.00f, 2.53f, -6.8f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.20f, -1.19f, 15.4f);
            ustkat.gameObject.SetActive(true);
            ustkat.gameObject.transform.position = new Vector3(2.2f, -0.54f, -4.6f);
            gameObject.transform.position = new Vector3(0f, 0f, -17.19f);
            gerisay = true;
        }
        if (seviye == 33 || seviye == 83)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(6.09f, -0.81f, -13.71f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.50f, -1.19f, -17.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            gameObject.transform.position = new Vector3(-8.63f, -0.24f, -17f);
            gerisay = true;
        }
        if (seviye == 34 || seviye == 84)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, 1.8f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-5.1f, -1.195f, 15.8f);
            bulut.gameObject.SetActive(true);
            gameObject.transform.position = new Vector3(6.8f, -0.24f, -17f);
            gerisay = true;
        }
        if (seviye == 35 || seviye == 85)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.18f, -0.76f, -2.91f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.20f, -1.19f, 10.67f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            lavyolu.gameObject.SetActive(true);
            lavyolu.gameObject.transform.position = new Vector3(0.10f, -1f, -12.81f);
            gameObject.transform.position = new Vector3(0f, 0f, -17.19f);
            gerisay = true;
        }
        if (seviye == 36 || seviye == 86)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(2.7f, -1.2f, -2.5f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.7f, -1.19f, -10);
            kalp.gameObject.SetActive(true);
            kalp.gameObject.transform.position = new Vector3(0f, 0f, 14.30f);
            gameObject.transform.position = new Vector3(-7.6f, 0f, 7.9f);
            gerisay = true;
        }
        if (seviye == 37 || seviye == 87)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(8.4f, -1.19f, 8.10f);
            duvar.gameObject.SetActive(true);
            duvar.transform.position = new Vector3(-2.5f, -6.33f, -15.50f);
            gameObject.transform.position = new Vector3(-0.8f, -0.24f, -17.6f);
            gerisay = true;
        }
        if (seviye == 38 || seviye == 88)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "BONUS";
            Invoke("textsil", 1f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.88f, -0.58f, 14.56f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0.64f, -1.19f, -3.4f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.3f, -0.64f, 10.5f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8.2f, -0.64f, -3.9f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-0.4f, -1.195f, -13.91f);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(8.3f, -1.195f, -4.2f);
            gameObject.transform.position = new Vector3(7.2f, -0.24f, 15.2f);
            gerisay = true;
        }
        if (seviye == 39 || seviye == 89)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            sur.gameObject.SetActive(true);
            sur.transform.position = new Vector3(-2.1f, -6.33f, -14.8f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-7.8f, -1.19f, -1.8f);
            gameObject.transform.position = new Vector3(-7.6f, 0f, 7.9f);
            gerisay = true;
        }
        if (seviye == 40 || seviye == 90)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            simsek.gameObject.SetActive(true);
            simsek.transform.position = new Vector3(9.4f, -0.77f, 9.1f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.9f, -1.19f, 14.9f);
            gameObject.transform.position = new Vector3(-7.6f, 0f, 7.9f);
            gerisay = true;
        }
        if (seviye == 41 || seviye == 91)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            yerasil.GetComponent<Renderer>().material = yer4;
            gameObject.GetComponent<Renderer>().material.color = Color.white;
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(7.2f, -0.64f, 6.9f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-7.7f, -0.64f, 13.9f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.9f, -1.19f, 14.9f);
            gameObject.transform.position = new Vector3(-9.6f, 0f, -17.5f);
            gerisay = true;
        }
        if (seviye == 42 || seviye == 92)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            dalga.gameObject.SetActive(true);
            dalga.transform.position = new Vector3(-10.65f, 0.49f, 15.4f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(-7.7f, -0.64f, 13.9f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.9f, -1.19f, 14.9f);
            gameObject.transform.position = new Vector3(-9.6f, 0f, -17.5f);
            gerisay = true;
        }
        if (seviye == 43 || seviye == 93)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(1.3f, -1.2f, -2.5f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            kalp.gameObject.SetActive(true);
            kalp.transform.position = new Vector3(0f, 0f, -7f);
            aura4.gameObject.SetActive(true);
            aura4.transform.position = new Vector3(-7.42f, -0.64f, 14.02f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.9f, -1.19f, -2f);
            gameObject.transform.position = new Vector3(0.4f, 0f, 3.6f);
            gerisay = true;
        }
        if (seviye == 44 || seviye == 94)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, 15f);
            sur.gameObject.SetActive(true);
            sur.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(0f, -1.19f, -13.3f);
            gameObject.transform.position = new Vector3(8f, 0f, -2.52f);
            gerisay = true;
        }
        if (seviye == 45 || seviye == 95)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(-7.4f, -0.70f, -2.90f);
            aura.gameObject.SetActive(true);
            aura.transform.position = new Vector3(-0.5f, -0.64f, 15f);
            sur.gameObject.SetActive(true);
            sur.transform.position = new Vector3(-0.5f, -0.64f, -17f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-9.4f, -1.19f, -17f);
            gameObject.transform.position = new Vector3(9.14f, 0f, -17.25f);
            gerisay = true;
        }
        if (seviye == 46 || seviye == 96)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            paket.gameObject.SetActive(true);
            paket.transform.position = new Vector3(8.23f, -0.85f, -15.68f);
            aura3.gameObject.SetActive(true);
            aura3.transform.position = new Vector3(0.5f, -0.64f, -3.1f);
            duvar.gameObject.SetActive(true);
            duvar.transform.position = new Vector3(-2.5f, -6.33f, -15.50f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.8f, -1.19f, -17f);
            gameObject.transform.position = new Vector3(9.14f, 0f, 13.9f);
            gerisay = true;
        }
        if (seviye == 47 || seviye == 97)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            dalga.gameObject.SetActive(true);
            dalga.transform.position = new Vector3(-6.1f, 0.49f, 16.8f);
            fireball.gameObject.SetActive(true);
            fireball.transform.position = new Vector3(0.5f, -0.64f, -3.1f);
            lavyolu.gameObject.SetActive(true);
            lavyolu.transform.position = new Vector3(0.10f, -1f, -12.81f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.8f, -1.19f, -17f);
            gameObject.transform.position = new Vector3(0f, 0f, 14f);
            gerisay = true;
        }
        if (seviye == 48 || seviye == 98)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.8f, -1.19f, -17f);
            sur.gameObject.SetActive(true);
            sur.gameObject.transform.position = new Vector3(-2.1f, -6.33f, 1.6f);
            gameObject.transform.position = new Vector3(0f, 2.17f, -2.76f);
            gerisay = true;
        }
        if (seviye == 49 || seviye == 99)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            dalga.gameObject.SetActive(true);
            dalga.transform.position = new Vector3(-6.1f, 0.49f, 16.8f);
            fireball.gameObject.SetActive(true);
            fireball.transform.position = new Vector3(0.5f, -0.64f, -3.1f);
            lavyolu.gameObject.SetActive(true);
            lavyolu.transform.position = new Vector3(0.10f, -1f, -12.81f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.8f, -1.19f, -17f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(-8f, -0.64f, -7.9f);
            gameObject.transform.position = new Vector3(0f, 0f, 14f);
            gerisay = true;
        }
        // Level 50 has no partner at 100; level 100 gets its own layout below. hortum is enabled
        // without being moved, so it uses its scene position.
        if (seviye == 50)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(false);
            baslangicmavilik.gameObject.SetActive(true);
            hortum.gameObject.SetActive(true);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(7.8f, -1.19f, 9.2f);
            aura2.gameObject.SetActive(true);
            aura2.transform.position = new Vector3(7.2f, -0.64f, 0.7f);
            gameObject.transform.position = new Vector3(-8.8f, 0f, -17.1f);
            gerisay = true;
        }
        // The only branch that enables kumlar.
        if (seviye == 100) {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            ahtapodpuan.gameObject.SetActive(true);
            ahtapodpuan.gameObject.transform.position = new Vector3(5.7f, -1.19f, 4.6f);
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-8.50f, -1.19f, 15f);
            dalga.gameObject.SetActive(true);
            dalga.gameObject.transform.position = new Vector3(-10.37f, 0.19f, 15.5f);
            kumlar.gameObject.SetActive(true);
            kumlar.gameObject.transform.position = new Vector3(6.08f, -1.19f, -6.23f);
            gameObject.transform.position = new Vector3(2.7f, -0.45f, -17.6f);
            gerisay = true;
        }
        // The message clear is scheduled for 20 seconds. Any pickup message before then schedules
        // its own one-second clear, which empties THE KING ! early.
        if (seviye == 101)
        {
            moveAllowed = true;
            isDead = false;
            kenarlar.gameObject.SetActive(true);
            baslangicmavilik.gameObject.SetActive(true);
            geneltext.color = Color.cyan;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "THE KING !";
            Invoke("textsil", 20f);
            yerasil.GetComponent<Renderer>().material = yer3;
            gameObject.GetComponent<Renderer>().material.color = Color.green;
            delik.gameObject.SetActive(true);
            delik.gameObject.transform.position = new Vector3(-0.16f, -1.19f, 9.78f);
            ustkat.gameObject.SetActive(true);
            ustkat.gameObject.transform.position = new Vector3(2.2f, -0.54f, -4.6f);
            // The ball starts at y 2.1, above the usual start height.
            gameObject.transform.position = new Vector3(-0.1f, 2.1f, -2.6f);
            gerisay = true;
        }
    }

    /// <summary>
    /// Called by name through Invoke from Start; renaming it breaks that call silently.
    /// </summary>
    public void goses() {
        auso.PlayOneShot(clip[6], 1.0f);
    }

	/// <summary>
	/// Order matters within this method. The life count is stored before the zero check reads it,
	/// the input products are computed before the next FixedUpdate, and the countdown runs before
	/// the fall check.
	/// </summary>
	void Update () {

        // Hides the pause symbol while either end canvas is open and shows it otherwise,
        // re-evaluated on every frame.
        if(failedcanvas.gameObject.activeSelf == true || wincanvas.gameObject.activeSelf == true) {
            pausesembol.gameObject.SetActive(false);
        }
        else {
            pausesembol.gameObject.SetActive(true);
        }

        // The camera source is muted when the ses component's _AlreadyClicked is false or seskapat
        // is 2. The else branch is reached only when _AlreadyClicked is true and seskapat isn't 2,
        // and its first test is then already true, so in effect it unmutes whenever the first test
        // fails.
        if(sess.GetComponent<ses>()._AlreadyClicked == false || PlayerPrefs.GetInt("seskapat") == 2) {
            ausocamera.mute = true;
        }

        else if(sess.GetComponent<ses>()._AlreadyClicked == true || PlayerPrefs.GetInt("seskapat") == 3 || PlayerPrefs.GetInt("seskapat") == 0) {
            ausocamera.mute = false;
        }

        // While "sat" is 1, the life count is forced to 5 on every frame, before it is written
        // back below, so no loss lasts beyond the frame it happens in.
        if(PlayerPrefs.GetInt("sat") == 1) {
            PlayerPrefs.SetInt("can", 5);
            can = 5;
        }

        sistemzamani = System.DateTime.Now.Hour;
        // Mirrors the field into PlayerPrefs every frame, so the zero check below and a scene
        // reload both see the current count.
        PlayerPrefs.SetInt("can", can);

        // finish is shown only when all four aura objects are inactive; otherwise tetik is shown
        // in its place. Levels without auras therefore open finish immediately, and levels with
        // auras open it on the frame after the last one is hidden.
        if(aura.gameObject.activeSelf == false && aura2.gameObject.activeSelf == false && aura3.gameObject.activeSelf == false && aura4.gameObject.activeSelf == false) {
            finish.gameObject.SetActive(true);
            tetik.gameObject.SetActive(false);
        }
        else{
             finish.gameObject.SetActive(false);
             tetik.gameObject.SetActive(true);
        }

        // Called with the raw count, which pickups can push above 5.
        healthBar.UpdateBar(can, 5.0f);

        // Raw acceleration times the multiplier. For example, acceleration.x of 0.5 at 0.35 gives
        // dirX 0.175, which FixedUpdate adds to velocity.x on every physics step.
        dirX = Input.acceleration.x * moveSpeedModifier;
        dirY = Input.acceleration.z * moveSpeedModifier;
        dirZ = Input.acceleration.y * moveSpeedModifier;

        puantext.text = "" + puan;

        // While counting down, the body is kinematic, so physics ignores its velocity; the body is
        // released in case 0.
        if (gerisay == true)
        {
            gameObject.GetComponent<Rigidbody>().isKinematic = true;
            countdown -= Time.deltaTime;
            // The int cast truncates toward zero. From 4.99 down to 4.0 it shows 3, then 2, then
            // 1, then GO ! from 1.99 to 1.0, and below 1.0 it hits case 0. A value from -0.99 to 0
            // also truncates to 0.
            switch ((int)countdown)
            {
                case 4:
                    // Re-enabled on every frame of this phase; case 0 switches it off when the
                    // countdown ends.
                    baslangicmavilik.gameObject.SetActive(true);
                    counttext.text = "" + 3;
                    break;

                case 3:
                    counttext.text = "" + 2;
                    break;

                case 2:
                    counttext.text = "" + 1;
                    break;

                case 1:
                    counttext.text = "GO !";
                    break;

                case 0:
                    baslangicmavilik.gameObject.SetActive(false);
                    counttext.text = "";
                    gerisay = false;
                    gameObject.GetComponent<Rigidbody>().isKinematic = false;
                    break;
            }
        }

        // Runs on every frame while the stored count is 0 or below. The stored value is clamped to
        // 0, but the field keeps its value, so the write near the top of Update stores the raw
        // count again next frame before this clamps it again.
        if (PlayerPrefs.GetInt("can") <= 0) {
            PlayerPrefs.SetInt("can", 0);
            PlayerPrefs.SetInt("seviye", seviye);
            isDead = true;
            patlama.gameObject.SetActive(true);
            GetComponent<MeshRenderer>().enabled = false;
            // Opens cancanvas 1.5 seconds later. failedcanvasgetir refuses to open the failed
            // canvas once the count is 0, so this path shows only cancanvas.
            Invoke("cancanvasgetir", 1.5f);
            PlayerPrefs.SetInt("nowtime", sistemzamani);
        }

        // Trace with can at 1: on the first frame out of bounds, die saves 1, then the guard drops
        // can to 0. The next frame stores 0, the zero check fires, and the failed canvas, due at
        // 2.5 seconds, is skipped because can is no longer above 0.
        if (gameObject.transform.position.y <= -7 || gameObject.transform.position.y >= 40)
        {

                // Called on every frame the ball stays out of range, so die's Invoke is scheduled
                // repeatedly; only the guards below keep the sound and the life loss to one each.
                die();

                if (bombapat ==  true) {
                    auso.PlayOneShot(clip[11], 0.7f);
                    bombapat = false;
                }

                if (canbirdusur == false) {
                    can--;
                    canbirdusur = true;
                }
        }

        if (isDead)
        {
            // Zeroes velocity on every frame after death. FixedUpdate still adds input while
            // moveAllowed is true, so the ball can drift slightly between frames.
            rb.velocity = new Vector3(0, 0, 0);
        }

        if (youWin)
        {
            // Stops FixedUpdate from adding input; existing velocity and gravity still act.
            moveAllowed = false;
        }
	}

    /// <summary>
    /// Adds input to the current velocity instead of replacing it, so a steady tilt keeps speeding
    /// the ball up. At a multiplier of 0 nothing is added, and the ball keeps its current velocity.
    /// </summary>
    void FixedUpdate()
	{
		if (moveAllowed)
		{
			rb.velocity = new Vector3(rb.velocity.x + dirX, rb.velocity.y + dirY, rb.velocity.z + dirZ);
		}
	}

	/// <summary>
	/// Static entry point for other scripts; it only sets the flag and does not play the death
	/// effects that die() does.
	/// </summary>
	public static void setIsDeadTrue()
	{
		isDead = true;
	}

    /// <summary>
    /// Static entry point for other scripts; it sets only the flag, without the save and win canvas
    /// that the finish trigger adds.
    /// </summary>
    public static void setYouWinToTrue()
    {
        youWin = true;
    }

	/// <summary>
	/// The tag checks are separate ifs, but a collider has one tag, so at most one block runs per
	/// contact.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
        // Saves the level value unchanged, the life count and puan plus 10 (for example 40 becomes
        // 50). The ball's mesh is hidden at 1.8 seconds and the win canvas opens at 2 seconds,
        // unless the failed canvas opened first.
        if (other.gameObject.tag == "finish" && deliktengec == true) {
            deliktengec = false;
            PlayerPrefs.SetInt("seviye", seviye);
            PlayerPrefs.SetInt("can", can);
            puan = puan + 10;
            PlayerPrefs.SetInt("puan", puan);
            youWin = true;
            delikicin.gameObject.SetActive(true);
            Invoke("ballaktif", 1.8f);
            Invoke("wincanvasac", 2f);
            auso.PlayOneShot(clip[9], 1.0f);
        }

        // Adds 15 and hides ahtapodpuan, so a second contact can't happen while the object stays
        // off.
        if (other.gameObject.tag == "ahtapod") {
            puan = puan + 15;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+15";
            Invoke("textsil", 1f);
            ahtapodpuan.gameObject.SetActive(false);
            auso.PlayOneShot(clip[2], 1.0f);
        }

        // Adds one life with no cap, so from 5 the count becomes 6, and hides kalp so it counts
        // once.
        if (other.gameObject.tag == "kalp")
        {
            can++;
            kalp.gameObject.SetActive(false);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+ " + '\u2665';
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[2], 1.0f);
        }

        // Adds 10 without a message, sound or hiding the object, so each fresh entry into such a
        // trigger adds again.
        if (other.gameObject.tag == "puan")
        {
            puan = puan + 10;
        }

        // The outcome is rolled before paket is hidden; paket is hidden whatever the outcome is.
        if (other.gameObject.tag == "paket")
        {
            paketgeldi();
            paket.gameObject.SetActive(false);
        }

        // Removes one life per trigger entry, with no one-shot guard, so re-entering the same fire
        // trigger costs another life.
        if (other.gameObject.tag == "fire")
        {
            can--;
            auso.PlayOneShot(clip[8], 1.0f);
        }

        // Hiding the aura is what lets Update reopen finish once all four are inactive. Each of
        // the four aura blocks adds 5.
        if (other.gameObject.tag == "aura")
        {
            aura.gameObject.SetActive(false);
            puan = puan + 5;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+5";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[3], 1.0f);
        }
        if (other.gameObject.tag == "aura2")
        {
            aura2.gameObject.SetActive(false);
            puan = puan + 5;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+5";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[3], 1.0f);
        }
        if (other.gameObject.tag == "aura3")
        {
            aura3.gameObject.SetActive(false);
            puan = puan + 5;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+5";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[3], 1.0f);
        }
        if (other.gameObject.tag == "aura4")
        {
            aura4.gameObject.SetActive(false);
            puan = puan + 5;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+5";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[3], 1.0f);
        }

        // Only a message: touching tetik while auras remain shows a red X for one second and
        // changes no state.
        if (other.gameObject.tag == "tetik") {
            geneltext.color = Color.red;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "X";
            Invoke("textsil", 1f);
        }

	}

    /// <summary>
    /// Particle hits arrive through this callback, not OnTriggerEnter, so fire particles and fire
    /// triggers each remove a life on their own.
    /// </summary>
    public void OnParticleCollision(GameObject other) {

        if (other.gameObject.tag == "fire") {
            can--;
            auso.PlayOneShot(clip[8], 1.0f);
        }

        // Sets the count to 3 rather than subtracting, so from 5 it drops to 3 and from 1 it rises
        // to 3.
        if (other.gameObject.tag == "dalga") {
            can = 3;
            auso.PlayOneShot(clip[8], 1.0f);
        }

    }

    /// <summary>
    /// Sound only; wall contact changes no state.
    /// </summary>
    public void OnCollisionEnter(Collision other) {

        if (other.gameObject.tag == "duvar") {
            auso.PlayOneShot(clip[10], 1.0f);
        }
    }

    /// <summary>
    /// Saves the level and the life count as they stand before the caller's decrement, then hides
    /// the mesh and schedules the failed canvas 2.5 seconds out.
    /// </summary>
    public void die()
    {
        PlayerPrefs.SetInt("seviye", seviye);
        PlayerPrefs.SetInt("can", can);
        isDead = true;
        patlama.gameObject.SetActive(true);
        GetComponent<MeshRenderer>().enabled = false;
        Invoke("failedcanvasgetir", 2.5f);
    }

    /// <summary>
    /// Opens the failed canvas only if the win canvas isn't open and at least one life remains;
    /// with no lives, cancanvas opens from Update instead. dustu keeps the sound to one play across
    /// repeated invokes.
    /// </summary>
    public void failedcanvasgetir()
    {
            if(wincanvas.gameObject.activeSelf == false && can > 0) {
                failedcanvas.gameObject.SetActive(true);
                if (dustu == true) {
                    auso.PlayOneShot(clip[1], 1.0f);
                    dustu = false;
                }
            }
    }

    /// <summary>
    /// Called by name through Invoke from the zero-life check in Update.
    /// </summary>
    public void cancanvasgetir()
    {
        cancanvas.SetActive(true);
    }

    /// <summary>
    /// Stores the current local hour under "nowtime", the same key the zero-life check writes.
    /// </summary>
    public void zamankaydet() {
        PlayerPrefs.SetInt("nowtime", System.DateTime.Now.Hour);
    }

    /// <summary>
    /// Skipped if the failed canvas already opened, which keeps the win and the loss from showing
    /// together.
    /// </summary>
    public void wincanvasac() {
        if(failedcanvas.gameObject.activeSelf == false) {
            konfeti.gameObject.SetActive(true);
            wincanvas.SetActive(true);
            auso.PlayOneShot(clip[0], 1.0f);
        }
    }

    /// <summary>
    /// Shared end of all timed pickup effects. It clears every timed effect at once, so when two
    /// are scheduled, the earlier timer also ends the later effect.
    /// </summary>
    public void normal() {
        kuyruk.gameObject.SetActive(false);
        ahtapod.gameObject.SetActive(false);
        cizgi.gameObject.SetActive(false);
        atescemberi.gameObject.SetActive(false);
        cember.gameObject.SetActive(false);
        bulut.gameObject.SetActive(false);
        moveSpeedModifier = 0.35f;
        buz.gameObject.SetActive(false);
        yaprak.gameObject.SetActive(false);

        // Outcome 7 adds 3 to each axis, so a scale of 1.36 becomes 4.36. This check sees x above
        // 2 and sets 1.36 back; a smaller scale is left alone.
        if (gameObject.transform.localScale.x > 2) {
            gameObject.transform.localScale = new Vector3(1.36f, 1.36f, 1.36f);
        }

    }

    /// <summary>
    /// One outcome per roll, each with its own message, sound and change to puan, can, speed or an
    /// effect object. Nine outcomes schedule normal() to undo them; 0, 2, 3 and 4 do not.
    /// </summary>
    public void paketgeldi() {

        // The effect is picked by the value drawn here, 0 to 12 (the int upper bound is left out).
        paketsayi = Random.Range(0, 13);

        // The multiplier jumps from 0.35 to 5.0, about 14 times the tilt response, for 4 seconds
        // until normal() restores it.
        if (paketsayi == 1) {
            kuyruk.gameObject.SetActive(true);
            moveSpeedModifier = 5.0f;
            puan = puan + 10;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+10";
            Invoke("textsil", 1f);
            Invoke("normal", 4f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // sariparilti is enabled, and nothing in this script switches it off again.
        if (paketsayi == 2) {
            sariparilti.gameObject.SetActive(true);
            puan = puan + 10;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+10";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // Adds one life with no cap and enables halkalar, which normal() doesn't reset.
        if (paketsayi == 3) {
            halkalar.gameObject.SetActive(true);
            can++;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+ " + '\u2665';
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // lav stays enabled, since normal() doesn't touch it.
        if (paketsayi == 4) {
            lav.gameObject.SetActive(true);
            puan = puan + 15;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+15";
             Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // A multiplier of 0 stops new input for 4 seconds while existing velocity remains.
        // Subtracting 10 has no floor, so 5 becomes -5.
        if (paketsayi == 5) {
            buz.gameObject.SetActive(true);
            moveSpeedModifier = 0.00f;
            Invoke("normal", 4f);
            puan = puan - 10;
            geneltext.color = Color.red;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "-10";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[8], 1.0f);
        }

        // The only outcome that removes a life. It enables hortum, which normal() doesn't reset.
        if (paketsayi == 0) {
            hortum.gameObject.SetActive(true);
            can--;
            geneltext.color = Color.red;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "- " + '\u2665';
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[4], 1f);
        }

        if (paketsayi == 6) {
            yaprak.gameObject.SetActive(true);
            puan = puan + 5;
            Invoke("normal", 6f);
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+5";
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // Grows the ball by 3 on each axis and adds one life; normal() shrinks it 4 seconds later.
        if (paketsayi == 7) {
            gameObject.transform.localScale += new Vector3(3f, 3f, 3f);
            can++;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+ " + '\u2665';
            Invoke("normal", 4f);
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // bulut is also turned on by levels 16 and 34, and normal() switches it off, ending it in
        // those levels too.
        if (paketsayi == 8) {
            bulut.gameObject.SetActive(true);
            puan = puan + 10;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+10";
            Invoke("normal", 6f);
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        if (paketsayi == 9) {
            cember.gameObject.SetActive(true);
            puan = puan + 10;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+10";
            Invoke("textsil", 1f);
            Invoke("normal", 7f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // Enables atescemberi, subtracts 10 with no floor and plays clip 4 at 0.75 volume.
        if (paketsayi == 10) {
            atescemberi.gameObject.SetActive(true);
            puan = puan - 10;
            geneltext.color = Color.red;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "-10";
            Invoke("normal", 6f);
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[4], 0.75f);
        }

        if (paketsayi == 11) {
            cizgi.gameObject.SetActive(true);
            can++;
            geneltext.color = Color.green;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "+ " + '\u2665';
            Invoke("normal", 6f);
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[7], 1.0f);
        }

        // Enables ahtapod, the separate object from ahtapodpuan, for 6 seconds and subtracts 10.
        if (paketsayi == 12) {
            ahtapod.gameObject.SetActive(true);
            puan = puan - 10;
            geneltext.color = Color.red;
            geneltext.GetComponent<Animator>().Play("textanim");
            geneltext.text = "-10";
            Invoke("normal", 6f);
            Invoke("textsil", 1f);
            auso.PlayOneShot(clip[8], 1.0f);
        }
    }

    /// <summary>
    /// Every timed message schedules this by name. A clear scheduled for an older message also
    /// empties any newer one shown before it fires.
    /// </summary>
    public void textsil() {
        geneltext.text = "";
    }

    /// <summary>
    /// Hides only the mesh; the collider and Rigidbody stay active.
    /// </summary>
    public void ballaktif() {
        GetComponent<MeshRenderer>().enabled = false;
    }
}
