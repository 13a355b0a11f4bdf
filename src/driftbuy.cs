/*
 * Drift map shop. Each of six maps pairs an object that appears once the map is unlocked (D2 to
 * D7) with a buy control that hides (B2 to B7), keyed DriftMap0 to DriftMap5 in that order. Start
 * unlocks every map whose key exists, as long as a Money key also exists. Each purchase method
 * rereads the money, deducts the price the button passes, saves the money and the map key, and
 * swaps the pair; otherwise it shows the insufficient-money message. Update reloads the money and
 * the best drift score every frame.
 */
using UnityEngine;

    public class driftbuy : MonoBehaviour
    {
        /// <summary>
        /// Mirrors the Money pref. Update overwrites it every frame, so the pref is what counts.
        /// </summary>
        public int userMoney;
        public UnityEngine.UI.Text userMoneyText;


        public GameObject D1;
        public GameObject D2;
        public GameObject D3;
        public GameObject D4;
        public GameObject D5;
        public GameObject D6;
        public GameObject D7;
        public GameObject B2;
        public GameObject B3;
        public GameObject B4;     
        public GameObject B5;
        public GameObject B6;
        public GameObject B7;

        public UnityEngine.UI.Text bestPoint;


        public GameObject yetersizParaText;


        void Start()
        {
            // Only key presence is checked, so any stored value unlocks the map. Each check stands
            // alone, so maps can be unlocked in any order.
            if (PlayerPrefs.HasKey("DriftMap0") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D2.SetActive(true);
                B2.SetActive(false);
            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }

            // Same check for map 1, pairing D3 and B3.
            if (PlayerPrefs.HasKey("DriftMap1") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D3.SetActive(true);
                B3.SetActive(false);

            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }


            // Map 2 pairs D4 and B4.
            if (PlayerPrefs.HasKey("DriftMap2") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D4.SetActive(true);
                B4.SetActive(false);
            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }


            // Map 3 pairs D5 and B5.
            if (PlayerPrefs.HasKey("DriftMap3") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D5.SetActive(true);
                B5.SetActive(false);
            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }
         
            // Map 4 pairs D6 and B6.
            if (PlayerPrefs.HasKey("DriftMap4") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D6.SetActive(true);
                B6.SetActive(false);
            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }

            // Map 5 pairs D7 and B7.
            if (PlayerPrefs.HasKey("DriftMap5") && PlayerPrefs.HasKey("Money"))
            {
                userMoney = PlayerPrefs.GetInt("Money");

                D7.SetActive(true);
                B7.SetActive(false);
            }
            else
            {
                PlayerPrefs.SetInt("DriftMap", 1);

            }
        }
        void Update()
        {
            // Polling the prefs keeps money and score current after changes made elsewhere, such
            // as coin pickups or ad rewards. A missing key reads as 0.
            userMoney = PlayerPrefs.GetInt("Money");
            bestPoint.text = "BEST SCORE: " + PlayerPrefs.GetInt("DriftBestPoint");
        }

        /// <summary>
        /// Unlocks map 0. With 1000 money and a price of 400, 600 is saved, DriftMap0 becomes 1 and
        /// D2 shows. With 300 money only the message appears.
        /// </summary>
        public void PurchaseButtonDriftplus(int money)
        {



            // Reread from prefs so the price is checked against the latest stored amount.
            userMoney = PlayerPrefs.GetInt("Money");
            // The comparison is >=, so an exact price is accepted and leaves 0.
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                PlayerPrefs.SetInt("DriftMap0", 1);
                D2.SetActive(true);
                B2.SetActive(false);
                Debug.Log("AlışkanlıkEdinbunuartık");
            }



            else
            {
                // Nothing in this class hides the message again.
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }




        }

        /// <summary>
        /// Unlocks map 1 with the same steps, writing DriftMap1 and swapping D3 and B3.
        /// </summary>
        public void PurchaseButtonHighwaysunny(int money)
        {


            
            
            userMoney = PlayerPrefs.GetInt("Money");
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                D3.SetActive(true);
                PlayerPrefs.SetInt("DriftMap1", 1);

               
                    B3.SetActive(false);
                Debug.Log("AlışkanlıkEdinbunuartık");





            }
            else
            {
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }




        }

        /// <summary>
        /// Unlocks map 2, writing DriftMap2 and swapping D4 and B4.
        /// </summary>
        public void PurchaseButtonDriftLiman(int money)
        {
            
            userMoney = PlayerPrefs.GetInt("Money");
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                D4.SetActive(true);
                PlayerPrefs.SetInt("DriftMap2", 1);
                B4.SetActive(false);
                Debug.Log("AlışkanlıkEdinbunuartık");


            }

            else
            {
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }

        }

        /// <summary>
        /// Unlocks map 3, writing DriftMap3 and swapping D5 and B5.
        /// </summary>
        public void PurchaseButtonDExtreme(int money)
        {
           
        
            userMoney = PlayerPrefs.GetInt("Money");
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                D5.SetActive(true);
                PlayerPrefs.SetInt("DriftMap3", 1);
                B5.SetActive(false);
                Debug.Log("AlışkanlıkEdinbunuartık");


            }
            else
            {
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }
        }
      /// <summary>
      /// Unlocks map 4, writing DriftMap4 and swapping D6 and B6.
      /// </summary>
      public void PurchaseButtonDriftCity(int money)
        {


            userMoney = PlayerPrefs.GetInt("Money");
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                D6.SetActive(true);
                PlayerPrefs.SetInt("DriftMap4", 1);
                B6.SetActive(false);
                Debug.Log("Çalıştı");
                
            }
            else
            {
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }




        }

        /// <summary>
        /// Unlocks map 5, writing DriftMap5 and swapping D7 and B7.
        /// </summary>
        public void PurchaseButtonDriftArena(int money)
        {


            userMoney = PlayerPrefs.GetInt("Money");
            if (userMoney >= money)
            {
                userMoney -= money;
                PlayerPrefs.SetInt("Money", userMoney);
                D7.SetActive(true);
                PlayerPrefs.SetInt("DriftMap5", 1);
                B7.SetActive(false);
                Debug.Log("Çalıştı");

            }
            else
            {
                yetersizParaText.SetActive(true);
                print("Yetersiz para");
            }




        }
    }
