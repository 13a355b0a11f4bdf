using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Runs the drift scoring, countdown and end-of-run payout for the car it sits on, and only in the
/// drift scenes listed in Start and FixedUpdate.
/// </summary>
public class Drift : MonoBehaviour
{
    //sekiller
    public int currentDriftPoint; //mevcut drift puan?m?z? al?yoruz
    /// <summary>
    /// Points from drifts that have finished; a drift's points are added here only when the car
    /// stops drifting.
    /// </summary>
    public int totalDriftPoint;//toplam drift puanini aliyoruz
    public int totalMoney;//toplam parayi aliyoruz
    public Text currentPointText;//mevcut drift puan? i?in text refenans?
    public Text totalPointText;   //toplam drift puan? i?in text referans?
    public Text totalPointTextgameOver;   //toplam drift puan? i?in text referans?
    public Text timeLeftText;     //kalan zaman i?in text referans?
    public Text totalMoneyText;    //gameover sayfas?nda kazan?lan para
    public Text BestPointText; //en yüksek drift puan?
    public Text CareerMoneyText; //kariyerde level ge?mek i?in gerekli para
    public Text CareerDriftMoney; //gameover sayfas?ndaki drift puan?n toplam puan?
    public string points;       //puan
    public string timeLeft;     //kalan zaman süresi
    /// <summary>
    /// Seconds left in the run. It is counted down in Drifting, so it only falls in the listed
    /// drift scenes.
    /// </summary>
    public float time = 90f;    //kalan zaman

    /// <summary>
    /// Points added per AddDriftPoint call. Start sets this back to 2, so a value set in the
    /// Inspector is replaced.
    /// </summary>
    public int pointCoefficient = 2; //miktar

    public GameObject gameover; //gameover sayfas?  
    public GameObject driftCanvas; //drif canvas

    public GameObject Camera;
    public GameObject RaceEndCars;
    public GameObject Cars;
    public GameObject RCCcanvas;

    /// <summary>
    /// Read every physics step for driftingNow. It is only assigned in the drift scenes, and only
    /// those scenes call Drifting.
    /// </summary>
    private RCC_CarControllerV3 carControllerScript;

    void Start()
    {
         // Starts loading the rewarded video at scene start, so ReklamiGoster has less to wait for
         // when the run ends.
         GoogleMobileAds.Api.RewardBasedVideoAd rewardBasedVideo = GoogleMobileAds.Api.RewardBasedVideoAd.Instance;
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, "YOUR_DRIFT_AD_UNIT_ID");
        pointCoefficient = 2;//miktar

        // This scene list must match the one in FixedUpdate. A scene in only one of them would
        // leave the controller or the texts unset, or would never run scoring.
        if (Application.loadedLevelName == "Level8" || Application.loadedLevelName == "Level7" || Application.loadedLevelName == "Level6" || Application.loadedLevelName == "Level4" || Application.loadedLevelName == "Level3" || Application.loadedLevelName == "Level2" || Application.loadedLevelName == "Level1" || Application.loadedLevelName == "Drift" || Application.loadedLevelName == "DriftExtreme")
        {
            // Needs the car controller on this same GameObject; without it the first Drifting call
            // fails on carControllerScript.
            carControllerScript = GetComponent<RCC_CarControllerV3>();     //  CarController'? referans aldik (bu kontroller sayesinde aracimizin frenleme,donus yapmasi sa?lanacak)
            // The behaviour type is written to the shared settings instance, so it also stays in
            // effect for later scenes until another Start changes it.
            RCCSettings.behaviorType = RCC_Settings.BehaviorType.Drift;        //   Drift modumuzun baslangicini belirledik

            //   Textlerin sahne uzerindeki degerlerini bulup atiyoruz
            currentPointText = GameObject.Find("CurrentPoint_Text").GetComponent<Text>();
            // Found by exact object name, so renaming these objects in the scene breaks the
            // lookup.
            totalPointText = GameObject.Find("TotalPoint_Text").GetComponent<Text>();
            timeLeftText = GameObject.Find("TimeLeft_Text").GetComponent<Text>();


            currentPointText.gameObject.SetActive(true);      //Mevcut drift puanimiz sahne acilir acilmaz acik oldugundan bunuda true yaptik
            totalPointText.gameObject.SetActive(true);
            timeLeftText.gameObject.SetActive(true);
        }
        else
        {
            // Outside the drift scenes the shared settings are put back to Racing handling.
            RCCSettings.behaviorType = RCC_Settings.BehaviorType.Racing;  //Drift modumuza girmedigimiz sahnelerde duzgun gitmesi icin bu degere girdik.
        }
    }

    void FixedUpdate()
    {
        // Scoring and the countdown run in FixedUpdate, so time falls by one physics step's
        // deltaTime per call. They stop once time is up, so a run ends and pays out only once.
        if (time > 0 && (Application.loadedLevelName == "Level8" || Application.loadedLevelName == "Level7" || Application.loadedLevelName == "Level6" || Application.loadedLevelName == "Level4" || Application.loadedLevelName == "Level3" || Application.loadedLevelName == "Level2" || Application.loadedLevelName == "Level1" || Application.loadedLevelName == "Drift" || Application.loadedLevelName == "DriftExtreme"))
        {
            Drifting();
        }
    }



    /// <summary>
    /// Called each physics step. It banks points when a drift ends, refreshes the HUD, counts down
    /// the time and, at zero, pays out and shows the end screens.
    /// </summary>
    void Drifting() //Drift yapmamizi saglayan kod bu
    {
        if (carControllerScript.driftingNow) //Drift yapilip yapilmadigini burada kontrol ediyoruz.
        //Asagidaki methodu calistiriyoruz.
        {
            // While drifting this is called on every step. The first AddDriftPoint fires 0.1 s
            // later and then repeats every 100 s.
            InvokeRepeating("AddDriftPoint", 0.1f, 100f);//bu method miktar? art?r?yor ve puan? kullan?yor
        }
        else if (!carControllerScript.driftingNow) //eger drift yapmiyorsak
        {
            // Cancels every Invoke on this component, not only AddDriftPoint, so other invokes
            // added here would stop whenever the car is not drifting.
            CancelInvoke(); //drift zaman?nda invokeRepeat farkl? yerlerde de kullanaca??ndan ?t?r? bu methodun calistir?lmas?n? i?tim
            // Banks the running drift before it is cleared. Doing it in the other order would lose
            // the drift's points.
            totalDriftPoint += currentDriftPoint;  //totale ekle sonra current puan? 0 laycaz
            currentDriftPoint = 0;    //mevcut drift puan?m?z? toplam drift puan?m?za at?yoruz
        }
        // The "+N" label is shown only while a drift holds points. It is hidden at zero, including
        // straight after banking.
        if (currentDriftPoint > 0) //mevcut drift puan?m?z varsa text e ekle yoksa yapma
        {
            currentPointText.gameObject.SetActive(true);
        }
        else
        {
            currentPointText.gameObject.SetActive(false);
        }
        currentPointText.text = "+" + Mathf.CeilToInt(currentDriftPoint).ToString();//mevcut drift puan?m?z? yazd?rd?k
        totalPointText.text = "TOTAL SCORE: " + Mathf.CeilToInt(totalDriftPoint).ToString();//toplam drift puan?m?z? yazd?racak,
        time -= Time.deltaTime;    //oyun ba?lang?c? 90 olacak,saceamp time yaka?da		
        // RoundToInt shows the nearest whole second, so 10.4 shows as 10 and 0.4 shows as 0.
        timeLeftText.text = "TIME LEFT: " + timeLeft + Mathf.RoundToInt(time).ToString();//kalan zaman? yazd?rd?k
        if (time <= 10) //zaman 10 a inince kalan s?re k?rm?z? oluyor
        {
            timeLeftText.color = Color.red;        //kalan zaman?n rengini k?rm?z? yapt?k
        }
        // This block runs on the step in which time reaches zero; FixedUpdate stops Drifting after it.
        if (time <= 0)//zaman 0 olunca oyun bitiyor
        {
            //game over gelmesi i?in
            StartCoroutine(ReklamiGoster());
            // Money is the score divided by 10 in integer division, adding to the saved total. For
            // example, a score of 1234 adds 123.
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + totalDriftPoint / 10);
            // The division is done in int before CeilToInt, so the shown value is already rounded
            // down: 1234 shows 123.
            totalMoneyText.text = "DRIFT MONEY: " + Mathf.CeilToInt(totalDriftPoint / 10).ToString();

            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
            driftCanvas.SetActive(false);
            gameover.SetActive(true);
            totalPointTextgameOver.text = "TOTAL SCORE: " + Mathf.CeilToInt(totalDriftPoint).ToString();
        }
        //career modundaki drift FRANCE TOWN
        if (PlayerPrefs.GetInt("level") == 1 && Application.loadedLevelName == "Level1" && totalDriftPoint >= 300 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "500";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 500);
            // Shown total = fixed reward + score/10. For example, 500 + 1234/10 = 623. The
            // score/10 part was already saved in the time-out block above.
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(500 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 2);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 2 && Application.loadedLevelName == "Level2" && totalDriftPoint >= 800 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "1000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 1000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(1000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 3);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 3 && Application.loadedLevelName == "Level3" && totalDriftPoint >= 1500 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "1500";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 1500);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(1500 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 4);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 4 && Application.loadedLevelName == "Level4" && totalDriftPoint >= 2000 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "2000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 2000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(2000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 5);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //career modundaki drift DESSERT
        else if (PlayerPrefs.GetInt("level") == 6 && Application.loadedLevelName == "Level6" && totalDriftPoint >= 1250 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "4000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 4000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(4000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 7);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //career modundaki drift FRANCE TOWN
        else if (PlayerPrefs.GetInt("level") == 7 && Application.loadedLevelName == "Level1" && totalDriftPoint >= 1000 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "5000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 5000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(5000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 8);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //career modundaki drift DESSERT
        else if (PlayerPrefs.GetInt("level") == 8 && Application.loadedLevelName == "Level8" && totalDriftPoint >= 1250 && time <= 0f)
        {
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "7500";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 7500);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(7500 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 9);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //FRANCE TONW
        else if (PlayerPrefs.GetInt("level") == 10 && Application.loadedLevelName == "Level2" && totalDriftPoint >= 1800 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "12500";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 12500);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(12500 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 11);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 11 && Application.loadedLevelName == "Level4" && totalDriftPoint >= 4000 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "15000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 15000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(15000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 12);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("level") == 12 && Application.loadedLevelName == "Level6" && totalDriftPoint >= 2500 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "18000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 18000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(18000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 13);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 13 && Application.loadedLevelName == "Level8" && totalDriftPoint >= 2500 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "20000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(20000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 14);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //EL TORO 3
        else if (PlayerPrefs.GetInt("level") == 15 && Application.loadedLevelName == "Level3" && totalDriftPoint >= 2400 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "30000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 30000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(30000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 16);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 16 && Application.loadedLevelName == "Level2" && totalDriftPoint >= 4500 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "35000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 35000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(35000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 17);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 17 && Application.loadedLevelName == "Level8" && totalDriftPoint >= 1200 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "40000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 40000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(40000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 18);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 18 && Application.loadedLevelName == "Level6" && totalDriftPoint >= 3000 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "45000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 45000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(45000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 19);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        //SAN BENEDICT 4
        else if (PlayerPrefs.GetInt("level") == 20 && Application.loadedLevelName == "Level4" && totalDriftPoint >= 5700 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "55000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 55000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(55000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 21);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 21 && Application.loadedLevelName == "Level2" && totalDriftPoint >= 2100 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "60000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 60000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(60000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 22);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 22 && Application.loadedLevelName == "Level1" && totalDriftPoint >= 4000 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "65000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 65000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(65000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 23);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 23 && Application.loadedLevelName == "Level2" && totalDriftPoint >= 6000 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "75000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 75000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(75000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 24);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("level") == 25 && Application.loadedLevelName == "Level8" && totalDriftPoint >= 4600 && time <= 0f)
        {
            //bu komut oyun bitti panelini açacak kazanılan paranın da hesaplamasını yapacak
            StartCoroutine(ReklamiGoster());
            gameover.SetActive(true);
            RCCcanvas.SetActive(false);
            driftCanvas.SetActive(false);
            CareerMoneyText.text = "100000";
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 100000);
            CareerDriftMoney.text = "TOTAL MONEY: " + Mathf.CeilToInt(100000 + totalDriftPoint / 10).ToString();
            PlayerPrefs.SetInt("level", 26);
            RaceEndCars.SetActive(true);
            Camera.SetActive(true);
            RCCcanvas.SetActive(false);
            Cars.SetActive(false);
        }

        // The best score is only compared once time is up, so a run in progress never overwrites
        // it.
        if (time <= 0 && totalDriftPoint > PlayerPrefs.GetInt("DriftBestPoint"))
        {
            PlayerPrefs.SetInt("DriftBestPoint", totalDriftPoint);
        }
        //en y?ksek drift puan?n? kaydeden kod dolduruluyor
        BestPointText.text = "BEST SCORE: " + PlayerPrefs.GetInt("DriftBestPoint").ToString();
    }

    /// <summary>
    /// Invoked by Drifting through InvokeRepeating while the car drifts.
    /// </summary>
    void AddDriftPoint()  //drift puani veren method,yan tara?a gidince puan veriliyor
    {
        // CeilToInt turns any step between 0 and 1 second into 1, so each call adds
        // pointCoefficient points. With the default of 2, that is 2 per call.
        currentDriftPoint += pointCoefficient * Mathf.CeilToInt(Time.fixedDeltaTime);    //mevcut drift puanini artiriyor
    }




    /// <summary>
    /// Only in the "Drift" scene, a hit throws away the unbanked drift; points already in the total
    /// are kept.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        if (Application.loadedLevelName == "Drift")
        {
            currentDriftPoint = 0;
            totalPointText.color = Color.red;
            // Started by name so it can be stopped by name. It sets the total text back to white
            // after 0.5 s.
            StartCoroutine("TextColor", 0.5f);
        }
    }
    IEnumerator TextColor(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        totalPointText.color = Color.white;
    }
    /// <summary>
    /// Shortcut to the shared RCC settings instance that Start writes the behaviour type into.
    /// </summary>
    private RCC_Settings RCCSettings
    {
        get
        {
            return RCC_Settings.Instance;                     //   RCC_Settings scriptindeki degerleriConfigurable hale getiriyor
        }
    }




    /// <summary>
    /// Waits one frame at a time until the rewarded video has loaded, then shows it. If no ad ever
    /// loads, the coroutine keeps waiting.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        while (!GoogleMobileAds.Api.RewardBasedVideoAd.Instance.IsLoaded()) yield return null;
        GoogleMobileAds.Api.RewardBasedVideoAd.Instance.Show();
        Debug.Log("çalıştı");
    }
}
