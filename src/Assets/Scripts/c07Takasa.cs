/*
 * Height lock: each press raises one of three images, and the fourth press drops it back, giving
 * four heights per image. The check compares the height steps with parsed answers and calls
 * cCom.Seikai or loads scSeikaiNo.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class c07Takasa : MonoBehaviour
{
	public GameObject objCom;

	public GameObject[] ImageTakasa = new GameObject[3];
	private bool bTakasaSaisyo;
	private int[] intTakasaNow = new int[3];
	public GameObject[] txtTakasaAns = new GameObject[3];
	private int[] intAns = new int[3];

    void Start()
    {
		for (int i = 0; i < 3; i++)
		{
			intTakasaNow[i] = 0;
			string wkAns = txtTakasaAns[i].GetComponent<Text>().text;
			intAns[i] = int.Parse(wkAns);
		}
    }

    void Update()
    {
        
    }

	public void PushButton01()
	{
		ChangeTakasa(0);
	}
	public void PushButton02()
	{
		ChangeTakasa(1);
	}
	public void PushButton03()
	{
		ChangeTakasa(2);
	}
	public void PushButtonCheck()
	{
		if(intTakasaNow[0] == intAns[0] && intTakasaNow[1] == intAns[1] && intTakasaNow[2] == intAns[2])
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

	void ChangeTakasa(int intButton)
	{
		intTakasaNow[intButton]++;
		if (intTakasaNow[intButton]==4)
		{
			intTakasaNow[intButton]=0;
		}
		ChangeTakasa2(intButton);
	}

	void ChangeTakasa2(int intButton)
	{
		Vector3 wkV=ImageTakasa[intButton].transform.position;
		
		// Step 0 is the starting height, and steps 1–3 each add 1 world unit, so going from 3 back
		// to 0 removes the 3 units gained, e.g. y 2 → 3 → 4 → 5 → 2.
		if (intTakasaNow[intButton] == 0 )
		{
			wkV.y -= 3f;
		}
		else
		{
			wkV.y += 1f;
		}
		ImageTakasa[intButton].transform.position = wkV;
	}
}
