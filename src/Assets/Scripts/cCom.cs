/*
 * Shared stage controller: one large panel, panelOya, slides to different local positions to show
 * the four walls, the input view, the solved view and the hint or answer views. The left and right
 * arrows are hidden outside wall browsing. Hint and answer requests arrive as PlayerPrefs flags
 * set by the failure scene, and solving writes a per-stage clear flag that the stage select reads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class cCom : MonoBehaviour
{
	/// <summary>
	/// These strings are PlayerPrefs keys; other classes spell the same keys as literals, so any
	/// change here must be matched there.
	/// </summary>
	public const string CONS_TAIKENBAN = "CONS_TAIKENBAN";
	public const string NOW_STAGE_NAME = "NOW_STAGE_NAME";
	public const string CONS_GO_INPUT = "CONS_GO_INPUT";
	public const string CONS_FLAG_HINT = "CONS_FLAG_HINT";
	public const string CONS_FLAG_KOTAE = "CONS_FLAG_KOTAE";
	public const string CONS_SEIKAI_FROM = "CONS_SEIKAI_FROM";
	public const string CONS_SEIKAI_FLAG = "CONS_SEIKAI_FLAG";	
	public const string NOW_STAGE_NUMBER = "NOW_STAGE_NUMBER";

	private string strNowStageName;
	private int intHintFlag;
	private int intKotaeFlag;
	private int intStageNumber;
	public const int WALL_MAE = 1;
	public const int WALL_MIGI = 2;
	public const int WALL_USHIRO = 3;
	public const int WALL_HIDARI = 4;

	public GameObject panelOya;
	public GameObject buttonMigi;
	public GameObject buttonHidari;
	private int intWallNo;




	// Start is called before the first frame update
	void Start()
    {
		intWallNo = WALL_MAE;
		intHintFlag = PlayerPrefs.GetInt(CONS_FLAG_HINT);
		intKotaeFlag = PlayerPrefs.GetInt(CONS_FLAG_KOTAE);
		// Each flag is reset to 0 once used, so a plain reload of the stage opens at the start
		// view again.
		if (intHintFlag == 0 && intKotaeFlag == 0)
		{
			MigiHidariKesu();

			panelOya.transform.localPosition = new Vector3(0, -700, 0);//初期値
		}
		if (intHintFlag == 1)
		{
			PlayerPrefs.SetInt(CONS_FLAG_HINT, 0);
			MigiHidariKesu();

			panelOya.transform.localPosition = new Vector3(  1000, 700, 0);
		}
		if (intKotaeFlag == 1)
		{
			PlayerPrefs.SetInt(CONS_FLAG_KOTAE, 0);
			MigiHidariKesu();

			panelOya.transform.localPosition = new Vector3(  -2000, 700, 0);
		}
	}

    // Update is called once per frame
    void Update()
    {
        
    }


	public void PushButtonMigi()
	{
		// Walls cycle 1→2→3→4→1 going right and the reverse going left; each wall sits 1000 units
		// further left on the panel.
		intWallNo++;
		if (intWallNo > WALL_HIDARI)
		{
			intWallNo = WALL_MAE;
		}
		DisplayWall();
	}
	public void PushButtonHidari()
	{
		intWallNo--;
		if (intWallNo < WALL_MAE)
		{
			intWallNo = WALL_HIDARI;
		}
		DisplayWall();
	}

	void DisplayWall()
	{
		switch(intWallNo)
		{
			case WALL_MAE:
				panelOya.transform.localPosition=new Vector3(0,0,0);
				break;

			case WALL_MIGI:
				panelOya.transform.localPosition=new Vector3(-1000,0,0);
				break;

			case WALL_USHIRO:
				panelOya.transform.localPosition=new Vector3(-2000,0,0);
				break;

			case WALL_HIDARI:
				panelOya.transform.localPosition=new Vector3(-3000,0,0);
				break;
		}
	}

	public void PushButtonInput()
	{
		PlayerPrefs.SetInt(CONS_GO_INPUT, 0);//ボタンを押したときの初期化処理で、４すみを等時に動かない処理のために使う
		MigiHidariKesu();
		panelOya.transform.localPosition = new Vector3(0, 700, 0);
	}
	public void PushButton_To_01()
	{
		MigiHidariDasu();
		panelOya.transform.localPosition = new Vector3(0, 0, 0);
	}

	public void PushButton_To_SEIKAI02()//ヒント or こたえ
	{
		MigiHidariKesu();
		panelOya.transform.localPosition = new Vector3(2000, 0, 0);
	}

	void MigiHidariKesu()
	{
		buttonMigi.SetActive(false);
		buttonHidari.SetActive(false);
	}
	void MigiHidariDasu()
	{
		buttonMigi.SetActive(true);
		buttonHidari.SetActive(true);
	}

	public void PushStageSelect()
	{
		SceneManager.LoadScene("scSelect");
	}


	public void Seikai()
	{
		MigiHidariKesu();
		Seikai_Set_Global_flag();
		panelOya.transform.localPosition = new Vector3(1000, 0, 0);
	}

	void Seikai_Set_Global_flag()
	{
		string wkKey;
		int intStageNumber = PlayerPrefs.GetInt(NOW_STAGE_NUMBER);
		// The key is the prefix plus the stage number stored by cSelect, e.g. stage 3 gives
		// CONS_SEIKAI_FLAG3.
		wkKey = CONS_SEIKAI_FLAG + intStageNumber;
		PlayerPrefs.SetInt(wkKey, 1);//正解:１
	}
}
