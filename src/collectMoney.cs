using UnityEngine;

public class collectMoney : MonoBehaviour
{
	public float coins;

	public UnityEngine.UI.Text moneytext;

	public GameObject canvas;

	// Use this for initialization
	void Start ()
	{
		canvas.SetActive(true);
		Time.timeScale = 1; // oyun bir nedenden dolayı dondu panel geldiktden sonra her şeyin hızı sıfıra indiği için devam düğmesi bizi tekrar oyuna alıyordu o kod

	}

     void OnTriggerEnter(Collider other)
	{
		
		
			if (other.tag == "coin")
		{
		// coins holds this run's total, while Money in PlayerPrefs also grows by 25 per coin.
		coins += 25;
		Destroy (other.gameObject);

			// para verisi veriliyor
			PlayerPrefs.SetInt( "Money", PlayerPrefs.GetInt( "Money") + 25);


			// Shows the run total, e.g. three coins give "+75".
			moneytext.text = "+" + coins;

	}
	}
	void Update()
	{
		
	}


}
