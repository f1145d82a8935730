using UnityEngine;
using System.Collections.Generic;
#if UNITY_WINRT && !UNITY_EDITOR && !UNITY_WP8
using WinControls;
#endif

public class CheatsMenuController : MonoBehaviour
{
	private float fadeDir = 1;

	public UIButton immuneStrainButton;
	public UIButton hiddenStrainButton;
	public UIButton unlimitedStrainButton;
	public UIButton turboStrainButton;
	public UIButton shuffleStrainButton;
	public UIButton luckyDipStrainButton;
	public UIButton doubleStrainButton;
	public UISprite immuneStrainLock;
	public UISprite hiddenStrainLock;
	public UISprite unlimitedStrainLock;
	public UISprite turboStrainLock;
	public UISprite shuffleStrainLock;
	public UISprite luckyDipStrainLock;
	public UISprite doubleStrainLock;
    
    public Dictionary<Disease.ECheatType, UISprite> lockSprites = new Dictionary<Disease.ECheatType, UISprite>();
    public Dictionary<Disease.ECheatType, UISprite> buttonSprites = new Dictionary<Disease.ECheatType, UISprite>();
    
	public UISprite immuneSelected;
	public UISprite hiddenSelected;
	public UISprite unlimitedSelected;
	public UISprite turboSelected;
	public UISprite shuffleSelected;
	public UISprite luckySelected;
	public UISprite doubleStrainSelected;
	public UISprite shuffleGold;
	public UISprite luckyGold;
	public UISprite doubleStrainGold;

	public UIButton infoButton;
	public UIPanel infoPanel;
	public UIPanel purchaseTouchPanel;
	UILabel purchaseTouchDescription;

	public UIButton getThemNowButton;
	public UIButton purchaseTouchOK;
	public UIButton buyNowButton;
	public UIButton infoPanelOKButton;
	public UILabel infoPanelDescription;

	private bool doFade;

	private UIPanel current;
	private UIPanel next;
	
	private PMScreen mainScreen;

	private PMPanel selectPlaguePanel;
	private PMPanel selectDifficultyPanel;
	
	private bool isInit;

	private void Awake()
	{
		if (isInit)
		{
			return;
		}
		EventDelegate.Add(buyNowButton.onClick, new EventDelegate.Callback(this.BuyCheatsButtonClick));
		EventDelegate.Add(getThemNowButton.onClick, new EventDelegate.Callback(this.GetCheatsNowButtonClick));
		EventDelegate.Add(infoButton.onClick, new EventDelegate.Callback(this.ShowInfoPanel));
		EventDelegate.Add(infoPanelOKButton.onClick, new EventDelegate.Callback(this.HideInfoPanel));
		EventDelegate.Add(purchaseTouchOK.onClick, new EventDelegate.Callback(this.HidePurchaseTouchPanel));
		EventDelegate.Add(immuneStrainButton.onClick, new EventDelegate.Callback(this.ImmuneStrainClick));
		EventDelegate.Add(hiddenStrainButton.onClick, new EventDelegate.Callback(this.HiddenStrainClick));
		EventDelegate.Add(unlimitedStrainButton.onClick, new EventDelegate.Callback(this.UnlimitedStrainClick));
		EventDelegate.Add(turboStrainButton.onClick, new EventDelegate.Callback(this.TurboStrainClick));
		EventDelegate.Add(shuffleStrainButton.onClick, new EventDelegate.Callback(this.ShuffleStrainClick));
		EventDelegate.Add(luckyDipStrainButton.onClick, new EventDelegate.Callback(this.LuckyDipStrainClick));
		EventDelegate.Add(doubleStrainButton.onClick, new EventDelegate.Callback(this.DoubleStrainClick));
		
        buttonSprites.Add(Disease.ECheatType.IMMUNE, GameObject.Find("ImmuneStrainButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.HIDDEN, GameObject.Find("HiddenStrainButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.UNLIMITED, GameObject.Find("UnlimitedStrainButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.TURBO, GameObject.Find("TurboStrainButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.SHUFFLE, GameObject.Find("ShuffleButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.LUCKY_DIP, GameObject.Find("LuckyDipStrainButton/MainSprite").GetComponent<UISprite>());
        buttonSprites.Add(Disease.ECheatType.DOUBLE_STRAIN, GameObject.Find("DoubleStrainButton/MainSprite").GetComponent<UISprite>());
        
        this.immuneSelected.enabled = false;
		this.hiddenSelected.enabled = false;
		this.unlimitedSelected.enabled = false;
		this.turboSelected.enabled = false;
		this.shuffleSelected.enabled = false;
		this.luckySelected.enabled = false;
		this.doubleStrainSelected.enabled = false;


        lockSprites.Add(Disease.ECheatType.IMMUNE, this.immuneStrainLock);
        lockSprites.Add(Disease.ECheatType.HIDDEN, this.hiddenStrainLock);
        lockSprites.Add(Disease.ECheatType.UNLIMITED, this.unlimitedStrainLock);
        lockSprites.Add(Disease.ECheatType.TURBO, this.turboStrainLock);
        lockSprites.Add(Disease.ECheatType.SHUFFLE, this.shuffleStrainLock);
        lockSprites.Add(Disease.ECheatType.LUCKY_DIP, this.luckyDipStrainLock);
        lockSprites.Add(Disease.ECheatType.DOUBLE_STRAIN, this.doubleStrainLock);
		
		foreach (UISprite sprite in buttonSprites.Values)
		{
		    sprite.enabled = false;
		}
		
		foreach (UISprite sprite in lockSprites.Values)
		{
		    sprite.enabled = true;
		}
		
		purchaseTouchDescription = purchaseTouchPanel.gameObject.transform.FindChild("WarningLabel").GetComponent<UILabel>();
		
		isInit = true;
	}

	private void OnEnable()
	{
		mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		selectPlaguePanel = mainScreen.PanelsDictionary["3 - SelectPlagueMenu"];
		selectDifficultyPanel = mainScreen.PanelsDictionary["4 - SelectGameDifficultyMenu"];
		
		foreach (Disease.ECheatType cheat in buttonSprites.Keys)
		{
		    
		    if (CNetworkManager.network.localPlayer.GetCheatUnlocked(cheat))
            {
                buttonSprites[cheat].enabled = true;
                lockSprites[cheat].enabled = false;
            }
            else
            {
                buttonSprites[cheat].enabled = false;
                lockSprites[cheat].enabled = true;
            }
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.IMMUNE))
		{
			this.immuneSelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.HIDDEN))
		{
			this.hiddenSelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.UNLIMITED))
		{
			this.unlimitedSelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.TURBO))
		{
			this.turboSelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.SHUFFLE))
		{
			this.shuffleSelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.LUCKY_DIP))
		{
			this.luckySelected.enabled = true;
		}
		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.DOUBLE_STRAIN))
		{
			this.doubleStrainSelected.enabled = true;
		}
		
		this.infoPanelDescription.text = CLocalisationManager.GetText("Cheats can be used on any plague type and you can use more than one cheat at a time!\n\n" +
		                                                              "If you buy the cheats - you get them all straight away. " + 
		                                                              "Alternatively, you can unlock them - winning all diseases on Brutal unlocks the first 4 cheats. Winning all on Mega Brutal unlocks the rest.", CLocalisationManager.ETextType.EAllText);
	}

	private void BuyCheatsButtonClick()
	{
		CPlayerInfo player = CNetworkManager.network.localPlayer;
		bool discount = player.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.VIRUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.FUNGUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NEURAX) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.PARASITE) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NECROA) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.PRION) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NANO_VIRUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.BIO_WEAPON) >= 2;
		
		string ID = discount ? "cheats_discount" : "special";
		Store.PurchaseProduct(ID, AfterBuyCheatsComplete);
		
		this.HideInfoPanel();
	}

	private void GetCheatsNowButtonClick()
	{
		CPlayerInfo player = CNetworkManager.network.localPlayer;
		bool discount = player.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.VIRUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.FUNGUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NEURAX) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.PARASITE) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NECROA) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.PRION) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.NANO_VIRUS) >= 2
			&& player.GetDiseaseCompletion(Disease.EDiseaseType.BIO_WEAPON) >= 2;

		string ID = discount ? "cheats_discount" : "special";
		Store.PurchaseProduct(ID, AfterBuyCheatsComplete);
		
		this.HidePurchaseTouchPanel();
	}

	private void AfterBuyCheatsComplete(Store.PurchaseResult result)
	{
		if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
		{
			CNetworkManager.network.localPlayer.SetAchievement(EAchievement.A_UnlockCheats);
			foreach (Disease.ECheatType cheat in buttonSprites.Keys)
            {
                if (CNetworkManager.network.localPlayer.GetCheatUnlocked(cheat))
                {
                    buttonSprites[cheat].enabled = true;
                    lockSprites[cheat].enabled = false;
                }
                else
                {
                    buttonSprites[cheat].enabled = false;
                    lockSprites[cheat].enabled = true;
                }
            }
		}
	}

	private void ShowInfoPanel()
	{
		this.infoPanel.gameObject.SetActive(true);
		this.infoPanel.enabled = true;
		this.infoPanel.alpha = 0f;
		this.next = this.infoPanel;
		this.doFade = true;
		this.fadeDir = 1;
	}

	private void HideInfoPanel()
	{
		this.infoPanel.alpha = 1f;
		this.next = this.infoPanel;
		this.doFade = true;
		this.fadeDir = -1;
	}

	private void ShowPurchaseTouchPanel()
	{
		this.purchaseTouchPanel.gameObject.SetActive(true);
		this.purchaseTouchPanel.enabled = true;
		this.purchaseTouchPanel.alpha = 0f;
		this.next = this.purchaseTouchPanel;
		this.doFade = true;
		this.fadeDir = 1;
	}

	private void HidePurchaseTouchPanel()
	{
		this.purchaseTouchPanel.alpha = 1f;
		this.next = this.purchaseTouchPanel;
		this.doFade = true;
		this.fadeDir = -1;
	}

	private void Update()
	{
		if (this.doFade)
		{
			this.next.alpha += this.fadeDir * (Time.deltaTime * 4.0f);
			this.doFade = (!(this.fadeDir > 0) || !(this.next.alpha > 0.99f))
				&& (!(this.fadeDir < 0) || !(this.next.alpha < 0.01f));
			bool flag = this.fadeDir < 0 && !this.doFade;
			if (flag)
			{
				this.next.gameObject.SetActive(false);
			}
		}

		if (Input.GetKeyDown("escape"))
		{

#if UNITY_STANDALONE_OSX
			Application.Quit();
#elif UNITY_WINRT && !UNITY_EDITOR && !UNITY_WP8
            MessageBox box = new MessageBox();
			string title = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string description = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string no = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			WinControls.MessageBox.Command yesCmd = new WinControls.MessageBox.Command( yes, ActionYesQuit );
			WinControls.MessageBox.Command noCmd = new WinControls.MessageBox.Command( no, ActionNoQuit );
			box.ShowMessageBox(title, description, yesCmd, noCmd);
#endif

		}
	}

#if UNITY_WINRT && !UNITY_EDITOR && !UNITY_WP8
    void ActionNoQuit( object uiCommand )
    {
    }
    
    void ActionYesQuit( object uiCommand )
    {
       Application.Quit();
    }
#endif

	private void ImmuneStrainClick()
	{
		if (lockSprites[Disease.ECheatType.IMMUNE].enabled)
		{
			this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.IMMUNE))
		{
			this.immuneSelected.enabled = false;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.IMMUNE);
		}
		else
		{
			this.immuneSelected.enabled = true;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.IMMUNE);
		}
	}

	private void HiddenStrainClick()
	{
		if (lockSprites[Disease.ECheatType.HIDDEN].enabled)
		{
			this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.HIDDEN))
		{
			this.hiddenSelected.enabled = false;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.HIDDEN);
		}
		else
		{
			this.hiddenSelected.enabled = true;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.HIDDEN);
		}
	}

	private void UnlimitedStrainClick()
	{
		if (lockSprites[Disease.ECheatType.UNLIMITED].enabled)
		{
			this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.UNLIMITED))
		{
			this.unlimitedSelected.enabled = false;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.UNLIMITED);
		}
		else
		{
			this.unlimitedSelected.enabled = true;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.UNLIMITED);
		}
	}

	private void TurboStrainClick()
	{
		if (lockSprites[Disease.ECheatType.TURBO].enabled)
		{
			this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.TURBO))
		{
			this.turboSelected.enabled = false;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.TURBO);
		}
		else
		{
			this.turboSelected.enabled = true;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.TURBO);
		}
	}

	private void ShuffleStrainClick()
	{
		if (lockSprites[Disease.ECheatType.SHUFFLE].enabled)
		{
			this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Mega Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.SHUFFLE))
		{
			this.shuffleSelected.enabled = false;
			this.shuffleGold.enabled = true;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.SHUFFLE);
		}
		else
		{
			this.shuffleSelected.enabled = true;
			this.shuffleGold.enabled = false;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.SHUFFLE);
		}
	}

	private void LuckyDipStrainClick()
	{
		this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Mega Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
		
		if (lockSprites[Disease.ECheatType.LUCKY_DIP].enabled)
		{
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.LUCKY_DIP))
		{
			this.luckySelected.enabled = false;
			this.luckyGold.enabled = true;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.LUCKY_DIP);
		}
		else
		{
			this.luckySelected.enabled = true;
			this.luckyGold.enabled = false;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.LUCKY_DIP);
		}
	}

	private void DoubleStrainClick()
	{
		this.purchaseTouchDescription.text = CLocalisationManager.GetText("These cheats are locked until you win the game with all Disease types on 'Mega Brutal' difficulty. Good Luck!", CLocalisationManager.ETextType.EAllText);
		
		if (lockSprites[Disease.ECheatType.DOUBLE_STRAIN].enabled)
		{
			this.ShowPurchaseTouchPanel();
			return;
		}

		if (GameStateModel.It.Cheats.Contains(Disease.ECheatType.DOUBLE_STRAIN))
		{
			this.doubleStrainSelected.enabled = false;
			this.doubleStrainGold.enabled = true;
			GameStateModel.It.Cheats.Remove(Disease.ECheatType.DOUBLE_STRAIN);
		}
		else
		{
			this.doubleStrainSelected.enabled = true;
			this.doubleStrainGold.enabled = false;
			GameStateModel.It.Cheats.Add(Disease.ECheatType.DOUBLE_STRAIN);
		}
	}
}
