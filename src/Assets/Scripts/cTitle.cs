/*
 * Title screen: stores the trial flag shown in txtTaiSei as CONS_TAIKENBAN for cSelect and shows
 * the trial-only text unless the flag is "0". On first run it zeroes the ten clear flags and the
 * ten from flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class cTitle : MonoBehaviour
{
	public GameObject txtTaiSei;
	public GameObject TextTaiOnly;
	private string strTaiSei;

    // Start is called before the first frame update
    void Start()
    {
		strTaiSei = txtTaiSei.GetComponent<Text>().text;
		PlayerPrefs.SetString("CONS_TAIKENBAN", strTaiSei);
		if (strTaiSei == "0")
		{
			TextTaiOnly.SetActive(false);
		}
		else
		{
			TextTaiOnly.SetActive(true);
		}
		string strWkKey = "CONS_SEIKAI_FLAG"  + 0;
		// The shown code only ever saves 0 or 1 under this key, so 100 means the key is missing,
		// as after a first launch or PlayerPrefs.DeleteAll.
		int flag = PlayerPrefs.GetInt(strWkKey,100);//Null対策 一点目は「100]　入れときます
		Debug.Log(flag);
		if (flag == 100)
		{
			for (int i = 0; i < 10; i++)
			{
				strWkKey = "CONS_SEIKAI_FLAG" + i;
				PlayerPrefs.SetInt(strWkKey, 0);
			}
			for (int i = 0; i < 10; i++)
			{
				strWkKey = "CONS_SEIKAI_FROM" + i;
				PlayerPrefs.SetInt(strWkKey, 0);
			}
		}
    }
    
	
	
	// Update is called once per frame
	void Update()
    {
        
    }
	
	public void PushStartButton()
	{
		SceneManager.LoadScene("scSelect");
	}

}
