/*
 * Runs the brain-scan scene and keeps an interstitial ad cycling. It loads a brain sprite chosen
 * by ApplicationStatic.BrainType, places the scan panel, and wires the Scan, Back and Rescan
 * buttons. Update shows the ad whenever one is loaded and _adClosed is false. HandleAdClosed sets
 * that flag, destroys the closed ad and preloads a replacement, so the next ad waits until Rescan
 * clears the flag. OnDestroy releases whichever ad is current.
 */
using System;
using Assets.Scripts;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class Game : MonoBehaviour {
    // Use this for initialization
    void Start () {
        // Create and start loading the first interstitial. AdClosing runs HandleAdClosed, which
        // marks the ad closed and loads a new one.
        _interstitial = new InterstitialAd(AdUnitIdI);
        _requestI = new AdRequest.Builder().Build();
        _interstitial.AdClosing += HandleAdClosed;
        _interstitial.LoadAd(_requestI);

        var brainImage = GameObject.Find("BrainImage");
        var rectImage = brainImage.GetComponent<Image>();
        // The sprite name is built from the brain type set in SelectType: "Side" becomes
        // "side_brain_camera", which is loaded from a Resources folder.
        rectImage.sprite = Resources.Load<Sprite>(ApplicationStatic.BrainType.ToLower() + "_brain_camera");

        var scanPanel = GameObject.Find("ScanPanel");
        var scanRectTransform = scanPanel.GetComponent<RectTransform>();
        // Places the panel half a screen height above its anchor; on a 1920-pixel-high screen the
        // y offset is 960.
        scanRectTransform.anchoredPosition = new Vector2(0, Screen.height / 2f);

        var scanB = GameObject.Find("ScanButton");
        var scanButton = scanB.GetComponent<Button>();
        scanButton.onClick.AddListener(delegate
        {
            scanPanel.GetComponent<BrainScaner>().Run();

        });

        var backButton = GameObject.Find("BackButton");
        backButton.GetComponent<Button>().onClick.AddListener(delegate
        {
            Application.LoadLevel("SelectSex");
        });

        var rescanButton = GameObject.Find("RescanButton");
        rescanButton.GetComponent<Button>().onClick.AddListener(delegate
        {
            scanPanel.GetComponent<BrainScaner>().ResetScanner();
            // Clearing the flag lets the next Update show the replacement ad that HandleAdClosed
            // already began loading.
            _adClosed = false;
        });
    }

    private const string AdUnitIdI = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private InterstitialAd _interstitial;
    private AdRequest _requestI;
    private bool _adClosed;

    // Update is called once per frame
    void Update () {
        if (!_adClosed && _interstitial.IsLoaded())
        {
            _interstitial.Show();
        }
    }

    public void HandleAdClosed(object sender, EventArgs args)
    {
        _adClosed = true;
        _interstitial.Destroy();
        _interstitial = new InterstitialAd(AdUnitIdI);
        _requestI = new AdRequest.Builder().Build();
        _interstitial.AdClosing += HandleAdClosed;
        _interstitial.LoadAd(_requestI);
    }

    void OnDestroy()
    {
        if (_interstitial != null)
            _interstitial.Destroy();
    }

}
