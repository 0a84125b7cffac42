/*
 * Four-letter lock: each slot has an up and a down button that step its index through A–Z with
 * wraparound, and ChengeAbc2 writes the letter to the slot text. The check rebuilds the four
 * letters from the indices and compares them with strings read from the answer texts, calling
 * cCom.Seikai on a match or loading scSeikaiNo otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;
public class c02Abc : MonoBehaviour
{
	public GameObject objCom;

	/// <summary>
	/// The index range 0–25 follows MAX_ABC, so consAbc must keep 26 entries.
	/// </summary>
	public const int MAX_ABC = 26;
	public string[] consAbc = new string[] {"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z" };

	public GameObject[] txtAbc = new GameObject[4];
	private int[] intAbcNow=new int[4];

	public GameObject[] txtAbcAns= new GameObject[4];
	private string[] strAbcAns= new string[4];
		

	void Start()
    {
		for (int i = 0; i < 4; i++)
		{
			intAbcNow[i]=0;
			ChengeAbc2(i);
			strAbcAns[i] = txtAbcAns[i].GetComponent<Text>().text;

		}
    }

    void Update()
    {
        
    }
	public void PushButton01Ue()
	{
		ChengeAbcUe(0);
	}
	public void PushButton01Shita()
	{
		ChengeAbcShita(0);
	}
	public void PushButton02Ue()
	{
		ChengeAbcUe(1);
	}
	public void PushButton02Shita()
	{
		ChengeAbcShita(1);
	}
	public void PushButton03Ue()
	{
		ChengeAbcUe(2);
	}
	public void PushButton03Shita()
	{
		ChengeAbcShita(2);
	}
	public void PushButton04Ue()
	{
		ChengeAbcUe(3);
	}
	public void PushButton04Shita()
	{
		ChengeAbcShita(3);
	}

	void ChengeAbcUe(int intButton)
	{
		intAbcNow[intButton]++;
		// Up wraps Z to A: index 25 becomes 26 and resets to 0.
		if (intAbcNow[intButton] == MAX_ABC)
		{
			intAbcNow[intButton] =0;
		}
		ChengeAbc2(intButton);
	}
	void ChengeAbcShita(int intButton)
	{
		intAbcNow[intButton]--;
		// Down wraps A to Z: index 0 becomes -1 and is set to 25.
		if (intAbcNow[intButton] == -1 )
		{
			intAbcNow[intButton] = MAX_ABC-1;
		}
		ChengeAbc2(intButton);
	}
	void ChengeAbc2(int intButton)
	{
		GameObject wkObj= txtAbc[intButton];
		Text wk = wkObj.GetComponent<Text>();
		int wkAbc = intAbcNow[intButton];
		wk.text = consAbc[wkAbc];
	}

	public void PushButtonCheck()
	{
		string[] strCheck = new string[4];
		for (int i = 0; i < 4; i++)
		{
			strCheck[i] = consAbc[intAbcNow[i]];
		}

		if (strCheck[0] == strAbcAns[0] && strCheck[1] == strAbcAns[1] && strCheck[2] == strAbcAns[2] && strCheck[3] == strAbcAns[3])
		{
			Debug.Log("せいかい");
			objCom.GetComponent<cCom>().Seikai();
		}
		else
		{
			Debug.Log("はずれ");
			SceneManager.LoadScene("scSeikaiNo");
		}
	}


}
