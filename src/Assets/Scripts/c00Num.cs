/*
 * Three-digit number lock: each digit button steps its text from 0 to 9 and back to 0. The check
 * button compares all three texts with hidden answer texts, then calls cCom.Seikai on a match or
 * loads the scSeikaiNo scene otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class c00Num : MonoBehaviour
{
	public GameObject objCom;

	public GameObject txtNum01;
	public GameObject txtNum02;
	public GameObject txtNum03;

	public GameObject txtNumAns01;
	public GameObject txtNumAns02;
	public GameObject txtNumAns03;

	private string strAns01;
	private string strAns02;
	private string strAns03;

	/// <summary>
	/// The answers are copied once here and compared as strings, so each answer text must read as
	/// int.ToString prints a digit, e.g. "7" and not "07".
	/// </summary>
	void Start()
    {
		strAns01=txtNumAns01.GetComponent<Text>().text;
		strAns02=txtNumAns02.GetComponent<Text>().text;
		strAns03=txtNumAns03.GetComponent<Text>().text;
    }

    void Update()
    {
        
    }

	public void PushButton01()
	{
		ChengeNum(txtNum01);
	}

	public void PushButton02()
	{
		ChengeNum(txtNum02);
	}
	
	public void PushButton03()
	{
		ChengeNum(txtNum03);
	}

	public void PushButtonCheck()
	{

		string num01 = txtNum01.GetComponent<Text>().text;
		string num02 = txtNum02.GetComponent<Text>().text;
		string num03 = txtNum03.GetComponent<Text>().text;
		
		if (num01==strAns01 &&num02==strAns02 && num03==strAns03)
		{
			Debug.Log("あたり");
			objCom.GetComponent<cCom>().Seikai();
		}
		else
		{
			Debug.Log("違うよ");
			SceneManager.LoadScene("scSeikaiNo");
		}
	}

	void ChengeNum(GameObject objText)
	{
		string nowNum= objText.GetComponent<Text>().text;
		// int.Parse throws if the shown text is not an integer, such as when it is blank; "9"
		// becomes 10 here and wraps to "0".
		int intNum = int.Parse(nowNum);
		intNum++;
		if (intNum == 10)
		{
			intNum = 0;
		}
		objText.GetComponent<Text>().text = intNum.ToString();
	}


}
