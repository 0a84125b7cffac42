/*
 * Rotation lock: each press turns one of three images 90 degrees about z and counts quarter turns
 * modulo 4. The check compares the counts with parsed answer numbers and calls cCom.Seikai or
 * loads scSeikaiNo.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class c06Kaiten : MonoBehaviour
{
	public GameObject objCom;

	public GameObject[] buttonGazou = new GameObject[3];
	private int[] intKaitenNow = new int[3];
	public GameObject[] txtKaitenAns = new GameObject[3];
	private int[] intAns = new int[3];
	
	

    void Start()
    {
		for (int i = 0; i < 3; i++)
		{
			// Count 0 means the rotation the image already has in the scene, since Start does not
			// touch the transform.
			intKaitenNow[i]=0;
			string wkAns = txtKaitenAns[i].GetComponent<Text>().text;
			intAns[i] = int.Parse(wkAns);
		}
    }

    void Update()
    {
        
    }

	public void PushButton01()
	{
		ChangeKaiten(0);
	}
	public void PushButton02()
	{
		ChangeKaiten(1);
	}
	public void PushButton03()
	{
		ChangeKaiten(2);
	}
	public void PushButtonCheck()
	{
		if(intKaitenNow[0] == intAns[0] && intKaitenNow[1] == intAns[1] && intKaitenNow[2] == intAns[2])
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
	void ChangeKaiten(int intButton)
	{
		intKaitenNow[intButton]++;
		if (intKaitenNow[intButton]==4)
		{
			intKaitenNow[intButton]=0;
		}
		buttonGazou[intButton].transform.Rotate(new Vector3(0,0,90));
	}

}
