/*
 * Corner-order puzzle: the player presses four buttons (indices 0–3) five times, and each press is
 * compared with the answer at the same step. Once a press is wrong, CheckJun2 is skipped and
 * bJunSeikai stays false. The fifth press calls cCom.Seikai or loads scSeikaiNo, then clears the
 * counters for a new try.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class c04Yonsumi : MonoBehaviour
{
	public GameObject objCom;

	public GameObject[] txtYonsumiAns = new GameObject[5];
	private int[] intAns = new int[5];

	private int intJunCount;
	private bool bJunSeikai;

    void Start()
    {
		for (int i = 0; i < 5; i++)
		{
			string wkAns = txtYonsumiAns[i].GetComponent<Text>().text;
			intAns[i] = int.Parse(wkAns);
		}
    }

    void Update()
    {
        
    }
	void Syokika()
	{
		intJunCount = 0;
		bJunSeikai = true;
	}

	public void PushButton01()
	{
		CheckJun(0);
	}
	public void PushButton02()
	{
		CheckJun(1);
	}
	public void PushButton03()
	{
		CheckJun(2);
	}
	public void PushButton04()
	{
		CheckJun(3);
	}
	void CheckJun(int intButton)
	{
		//最初のクリック　ここで初期化！！
		int intCheck = PlayerPrefs.GetInt(cCom.CONS_GO_INPUT);
		// The key reads 0 right after cCom.PushButtonInput or when it was never set, so the first
		// press after opening the input view resets the count and the flag.
		if (intCheck == 0)
		{
			PlayerPrefs.SetInt(cCom.CONS_GO_INPUT, 1);
			Syokika();
		}

		intJunCount++;
		if (bJunSeikai)
		{
			//正解と比較して、bJunSeikai をfalse にする or t のまま
			CheckJun2(intButton);
		}

		if (intJunCount == 5)
		{
			if (bJunSeikai)
			{
				Debug.Log("せいかい");
				objCom.GetComponent<cCom>().Seikai();
			}
			else
			{
				Debug.Log("はずれ");
				SceneManager.LoadScene("scSeikaiNo");
			}

			//最後のクリックのときに、 回数とか、Flagを初期化しておく
			Syokika();
		}
	}

	void CheckJun2(int intButton)
	{
		bool bWk = false;
		Debug.Log("===========");
		Debug.Log(intJunCount);
		Debug.Log(intButton);
		Debug.Log(intAns[intJunCount - 1]);

		// Step n (1–5) is checked against intAns[n-1]; e.g. with answers 0,2,1,3,0, a third press
		// of button 3 sets the flag false.
		switch (intJunCount)
		{
			case 1:
				if (intButton == intAns[0])
				{
					bWk = true;
				}
				break;
			case 2:
				if (intButton == intAns[1])
				{
					bWk = true;
				}
				break;
			case 3:
				if (intButton == intAns[2])
				{
					bWk = true;
				}
				break;
			case 4:
				if (intButton == intAns[3])
				{
					bWk = true;
				}
				break;
			case 5:
				if (intButton == intAns[4])
				{
					bWk = true;
				}
				break;

		}
		bJunSeikai = bWk;
	}
}
