/*
 * Nine-switch pattern puzzle: each press toggles one switch and repaints it green for on or white
 * for off. The check requires all nine states to equal the answers read from text objects before
 * calling cCom.Seikai; any mismatch loads scSeikaiNo.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class c03OnOff : MonoBehaviour
{
	
	public GameObject objCom;

	public const int MAX_COL = 4;
	public GameObject[] ButtonIn = new GameObject[9];
	public bool[] bOnOffNow = new bool[9];
	public GameObject[] txtOnOffAns = new GameObject[9];
	public bool[] bOnOffAns = new bool[9];

	void Start()
    {
		for (int i = 0; i < 9; i++)
		{
			// Switches always start off, whatever values the public array holds in the Inspector.
			bOnOffNow[i] = false;
			ChengeOnOff2(i);
			string wkAns = txtOnOffAns[i].GetComponent<Text>().text;
			// Only the exact text "0" means off; any other text, blank included, counts as on.
			if (wkAns=="0") //0だったら、false １だったら、true
			{
				bOnOffAns[i]= false;
			}
			else
			{
				bOnOffAns[i] = true;
			}
		}
    }

    void Update()
    {
        
    }

	/// <summary>
	/// The switch index comes from the button's click argument and must lie within 0–8.
	/// </summary>
	public void PushButton(int intButton)
	{
		ChengeOnOff(intButton);
	}
	void ChengeOnOff(int intButton)
	{
		if (bOnOffNow[intButton]) 
		{
			bOnOffNow[intButton] = false;
		}
		else
		{
			bOnOffNow[intButton] =true;
		}
		ChengeOnOff2(intButton);
	}

	void ChengeOnOff2(int intButton)
	{
		GameObject wk = ButtonIn[intButton];
		if (bOnOffNow[intButton]) 
		{
			wk.GetComponentInChildren<Image>().color = Color.green;
		}
		else
		{
			wk.GetComponentInChildren<Image>().color = Color.white;
		}
	}
	public void PushButtonCheck()
	{
		if (
			(bOnOffNow[0] == bOnOffAns[0]) &&
			(bOnOffNow[1] == bOnOffAns[1]) &&
			(bOnOffNow[2] == bOnOffAns[2]) &&
			(bOnOffNow[3] == bOnOffAns[3]) &&
			(bOnOffNow[4] == bOnOffAns[4]) &&
			(bOnOffNow[5] == bOnOffAns[5]) &&
			(bOnOffNow[6] == bOnOffAns[6]) &&
			(bOnOffNow[7] == bOnOffAns[7]) &&
			(bOnOffNow[8] == bOnOffAns[8])
			)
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
