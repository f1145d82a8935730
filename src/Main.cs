/*
 * Acts as the app's persistent Unity entry object and sets up the game. Awake fixes orientation,
 * quality, localisation, input and sleep settings and records the singleton. Start loads the menu
 * scene, copies save files from roaming to local storage, and initialises the game, score and
 * network managers before running one-time unlock checks on the local player. After that, MemClean
 * tears down the loaded level and hands memory release to RunDeferredUnload. UpdateDeferredSave
 * writes save data over several frames, and the serialisation, handle and Invoke members expose
 * the fields and methods to the host runtime by GC handle.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;

/** The Main class handles any Unity event functions such as OnApplicationFocus and OnApplicationQuit */
public class Main : MonoBehaviour, IUnitySerializable
{
// <PROPERTIES> -----------------------------------------------------------------------------------------------------------------------------------------

    public string appVersion 
    {
        // NOTE with updaets to this, also ensure the Mac Info.plist is updated with equivilent short and raw versions
        get { return "1.9.1"; } 
    }
    
    /// <summary>
    /// Returns the same literal as appVersion, so both getters must be changed together.
    /// </summary>
    public string appVersionFull 
    {
        // NOTE with updaets to this, also ensure the Mac Info.plist is updated with equivilent short and raw versions
        get { return "1.9.1"; } 
    }
    

// <FIELDS> ---------------------------------------------------------------------------------------------------------------------------------------------

	public ISaves saves;
	public IScores scores;
	public StandardGame standardGame;

    /// <summary>
    /// Called once a save coroutine has written every entry, or immediately if it had nothing to
    /// write.
    /// </summary>
    public delegate void OnFinishSaveCompleteCallback();

    /** The static reference to the Main singleton */
    static public Main Instance;

    /// <summary>
    /// Kept only as serialised state here; Unity_Serialize writes it last and Unity_Deserialize
    /// reads it last.
    /// </summary>
    public int frameFreq = 30;

    // Save information
    private byte[] newData;

    // Root of the loaded game level
    public static GameObject gameRoot = null;

    // Speedrun mode (though this may only make it into the Speedrun level table, non-destructively on the original level tables)
    public bool speedRunReplay;

    // Used for restarting speedrun as switch to full level doesn't /seem/ to work
    public Disease.EDiseaseType lastSpeedRunDiseaseType;

    // special secenario returning into Prolonged Growth
    public bool exitToScenario;

    // special secenario started from prolonged growth
    public bool scenarioReplay;

    // Deferred cleanup
    int deferredUnloadDelay;
    /// <summary>
    /// Held in fields because DeferredUnload runs later and reads the mode only after its wait, so
    /// a newer RunDeferredUnload call during the wait changes the collection mode the waiting
    /// coroutine uses.
    /// </summary>
    System.GCCollectionMode deferredGCM;

    // Deferred Save Coroutine Handling
    ES2Data fileData;
    /// <summary>
    /// Like fileData, written by UpdateDeferredSave and read once at the start of SaveCoRoutine.
    /// </summary>
    string fileName;
	public OnFinishSaveCompleteCallback OnFinishSaveComplete;

// <METHODS> --------------------------------------------------------------------------------------------------------------------------------------------

    void Awake()
    {
        // Only the two landscape orientations are allowed for auto-rotation.
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;

        // For consistency, set the quality to very low if we're low-spec.
        if ( (SystemInfo.systemMemorySize <= 512) && (SystemInfo.deviceType != DeviceType.Desktop))
        {
	        // Non-desktop devices reporting 512 MB or less get quality index 1, for example a 512
	        // MB phone; a desktop with the same memory takes the else branch.
	        QualitySettings.SetQualityLevel(1,true);        
        }
        else
        {
            // Enforce high quality
            QualitySettings.SetQualityLevel(0, true);
            // A texture limit of 0 keeps full-resolution textures, undoing any mip reduction set
            // earlier.
            QualitySettings.masterTextureLimit = 0;
        }

        // Disable Unity's dev console (causes crashes on low end iOS devices)
        Debug.developerConsoleVisible = false;
        
        // Set before the managers below start, so code reached during their set-up and MemClean,
        // which uses Instance, can find this object.
        Instance = this;

        // Initialise localisation with the system language
        CLocalisationManager.Initialise();

        // The enum name of the system language, such as "English", is used directly as the active
        // language key.
        string systemlanguageString = Application.systemLanguage.ToString();
        CLocalisationManager.ActiveLanguage = systemlanguageString;

        // Initialise the Game Submission plugin callbacks
        PluginManager.InitialisePluginCallbacks();

        // Treat touches as mouse input
        Input.simulateMouseWithTouches = true;

        // Disable Phone Sleeping
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

    	// The IGame component on this object is cast to StandardGame, so a component of another
    	// IGame type throws here.
    	standardGame = (StandardGame)GetComponent<IGame>();
    }
    
    // Restart cleanup
    public void MemClean()
    {
        // Only attempt destroy if this is "non null"
        if (gameRoot == null)
        {
            // With no level loaded there is nothing to tear down, and the deferred unload and
            // ClearGame below are skipped too.
            return;
        }
        
        // Set our memory heap has having data hat requires a cleanup
        bool needsDeferredUnload = false;
        
        // Call Release references to unload the C# references
        if (CInterfaceManager.Instance != null)
        {
            // Interface references are released before their objects are destroyed below, so no
            // interface still points at destroyed objects.
            CInterfaceManager.Instance.ReleaseReferences();
            CInterfaceManager.Instance.CleanUp();
            needsDeferredUnload = true;
        }

        // Destroy (Hide) the rootLevel
        if (gameRoot != null)
        {
            // Reactivating the root before destruction means its hierarchy is active at the moment
            // DestroyImmediate runs.
            gameRoot.SetActive(true);

            // Destroy the dots system before the game level
            var sys = GameObject.Find("DotsSystem");

            if (sys != null)
            {
                // DestroyImmediate with true also allows destroying assets, and removal happens
                // now, not at the end of the frame.
                DestroyImmediate(sys, true);
                sys = null;
            }

            // Remove main game level
            DestroyImmediate(gameRoot, true);
            // Clearing the static field lets the next MemClean call take the early return.
            gameRoot = null;
            needsDeferredUnload = true;
        }

        // Found by name, so only the first active object called VectorCam is removed.
        var vc = GameObject.Find("VectorCam");
        if (vc != null)
        {
            vc.SetActive(false);
            DestroyImmediate(vc, true);
            vc = null;
            needsDeferredUnload = true;
        }

        // Same pattern as the camera: deactivate, destroy at once, then clear the local reference.
        var lt = GameObject.Find("MainSplashTexture");
        if (lt != null)
        {
            lt.SetActive(false);
            DestroyImmediate(lt, true);
            lt = null;
            needsDeferredUnload = true;
        }

        if (CNetworkManager.network != null && CNetworkManager.network.localPlayer != null && CNetworkManager.network.localPlayer.disease != null)
        {
            // Dropping the player's disease reference lets the unload below reclaim the disease
            // data.
            CNetworkManager.network.localPlayer.disease = null;
        }

        // Clean up the threader - can be done after all resources are removed
        Threader.Current.Reset();

        if (needsDeferredUnload == true)
        {
            // Asks for a 4 second wait, so per RunDeferredUnload the unload runs in a coroutine,
            // followed by a forced full collection.
            Instance.RunDeferredUnload(4);
        }

        // Clear the current game session file
        CGameManager.ClearGame();
    }

    void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            // The screen stays on while the app has focus and goes back to the device's own sleep
            // timeout when focus is lost.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
        else
        {
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }
    }

    /// <summary>
    /// Runs Resources.UnloadUnusedAssets and a full GC, now or after secondDelay seconds. With
    /// disableIfHighEnd true, non-desktop devices above 512 MB return with nothing done.
    /// </summary>
    public void RunDeferredUnload(int secondDelay = 2, System.GCCollectionMode gcm = System.GCCollectionMode.Forced, bool disableIfHighEnd = false)
    {
        // Disable Garbage Collection on high-end products that do not need to use this cleanup process
        if (disableIfHighEnd == true && (SystemInfo.systemMemorySize > 512) && (SystemInfo.deviceType != DeviceType.Desktop))
        {
            return;
        }
        
        deferredGCM = gcm;
        deferredUnloadDelay = secondDelay;



        if (secondDelay > 1)
        {
            // Any delay above 1 second waits in a coroutine; for example 2 waits two seconds,
            // while 1, 0 or a negative value unload within this call.
            StartCoroutine(DeferredUnload());
        }
        else
        {
            Resources.UnloadUnusedAssets();

            // Collects every generation with the given mode, Forced by default.
            GC.Collect(GC.MaxGeneration, deferredGCM);
        }
    }

    IEnumerator DeferredUnload()
    {
        // The wait length is read when this coroutine first runs, which StartCoroutine does at
        // once, so it uses the delay set just before.
        yield return new WaitForSeconds(deferredUnloadDelay);

        Resources.UnloadUnusedAssets();

        GC.Collect(GC.MaxGeneration, deferredGCM);

        // One more frame passes before the coroutine ends.
        yield return null;
    }    
    
    void Start()
    {
    	// Additive loading keeps this object's scene in place while the menu scene is added.
    	Application.LoadLevelAdditive("menu");


        // Copy save files from roaming to local
        try
        {
            // Each copy runs in turn inside one try block, so if one throws, the ones after it are
            // not attempted.
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("dcs", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("gdn", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("ach", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("gs", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("pur", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("hsn", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("hss", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("srsn", true, true);
            WinControls.IsolatedStorage.CopyFileFromRoamingToLocal("srsc", true, true);
        }
        catch (Exception ex)
        {
            // The failure is only reported; start-up goes on with whatever local files exist.
            Analytics.Event("roaming copy", "failed" + ex.Message);
        }

        // The managers take the serialised saves and scores references before Initialise runs,
        // since CGameManager.Initialise comes after these assignments.
        CGameManager.saves = this.saves;
        CGameManager.scores = this.scores;
        CGameManager.Initialise();

        Analytics.Event("open");

        CNetworkManager.InitNetwork();
        // The network object is created and initialised first because localPlayer is read from it
        // next.
        CNetworkManager.network.Initialise();

        CPlayerInfo player = CNetworkManager.network.localPlayer;

		// give basic plague packs

        for(int i = 0; i < 7; i++)
        {
            // Checks packs 0 to 6 and calls SetBoughtPlaguePack once at the first one found
            // purchased, then stops.
            if(player.WasPurchased("plague_pack_" + i))
            {
				player.SetBoughtPlaguePack(null);
                break;
            }
        }
        // Enum.GetValues returns the types in order of their numeric values; SIMIAN_FLU is removed
        // so it never drives an unlock itself.
        List<Disease.EDiseaseType> diseases = new List<Disease.EDiseaseType>((Disease.EDiseaseType[]) Enum.GetValues(typeof(Disease.EDiseaseType)));
        diseases.Remove(Disease.EDiseaseType.SIMIAN_FLU);

        bool done = false;
        // The scan stops at the first unlock or at the first type whose completion is below 2, so
        // at most one type is unlocked per start.
        for (int i = 0; i < diseases.Count && !done; i++)
        {
            Disease.EDiseaseType disease = diseases[i];
            int dc = player.GetDiseaseCompletion(disease);

            // For example, if every type before BIO_WEAPON has completion 2 or more and BIO_WEAPON
            // also does while NEURAX is locked, NEURAX is unlocked and the scan ends.
            if (dc >= 2)
            {
                // Only these three types lead to an unlock; any other type at completion 2 or more
                // just moves the scan on.
                switch (disease)
                {
                    case Disease.EDiseaseType.BIO_WEAPON:
                    {
                        if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.NEURAX))
                        {
                            done = true;
                            player.SetDiseaseUnlocked(Disease.EDiseaseType.NEURAX,false,false);
                        }
                        break;
                    }
                    case Disease.EDiseaseType.NEURAX:
                    {
                        if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.NECROA))
                        {
                            done = true;
                            player.SetDiseaseUnlocked(Disease.EDiseaseType.NECROA,false,false);
                        }
                        break;
                    }
                    case Disease.EDiseaseType.NECROA:
                    {
                        if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU))
                        {
                            done = true;
                            player.SetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU,false,false);
                        }
                        break;
                    }
                }
            }
            else
            {
                // A type below completion 2 ends the scan, so types after it are never checked.
                done = true;
            }
        }
    }

    void Update()
    {
        // Hands the per-frame game update to CGameManager each frame.
        CGameManager.GameUpdate();
    }

    public void OnApplicationQuit()
    {
    }

    public void UpdateDeferredSave(string saveFileName, ES2Data es2Data, OnFinishSaveCompleteCallback callback)
    {
        // These are shared fields. Each save coroutine copies them when it starts, so a later
        // save does not change the file or data of one already running.
        fileData = es2Data;
        fileName = saveFileName;
        OnFinishSaveComplete = callback;

        // StartCoroutine runs SaveCoRoutine up to its first yield at once, so its copies of the
        // fields are taken before this method returns.
        StartCoroutine(SaveCoRoutine());
    }

    IEnumerator SaveCoRoutine()
    {
        ES2Data saveData = fileData;
        string saveName = fileName;
        OnFinishSaveCompleteCallback onFinish = OnFinishSaveComplete;

        // With null data or an empty name nothing is written, but the callback below still runs.
        if (saveData != null && !System.String.IsNullOrEmpty(saveName))
        {            
            
            foreach (var item in saveData.loadedData)
            {
                // Each entry is saved under the file name with "?tag=" and its key added, giving
                // one tagged value per key in the same file.
                ES2.Save(item.Value, saveName + "?tag=" + item.Key);
                
                // 0.1 seconds between entries spreads the writes; with 5 entries the callback
                // fires after about 0.5 seconds.
                yield return new WaitForSeconds(0.1f);
            }
        }

        if (onFinish != null)
        {
            onFinish();
        }
        
        yield return null;    
    }

    public Main()
    {
    }
    
    public override void Unity_Serialize(int depth)
    {
        // The three object references are written only at depth 7 or less; Unity_Deserialize
        // checks the same depth so reads match writes.
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject((object)saves);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject((object)scores);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject((object)standardGame);
        }
        SerializedStateWriter.Instance.WriteBoolean(speedRunReplay);
        // Each Align after a boolean pads the stream; the reader calls Align at the same points,
        // so the order of writes and aligns here must match Unity_Deserialize exactly.
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteInt32((int)lastSpeedRunDiseaseType);
        SerializedStateWriter.Instance.WriteBoolean(exitToScenario);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(scenarioReplay);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteInt32(frameFreq);
    }

    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            // The as-casts give null when the stored object is not of the expected type.
            saves = SerializedStateReader.Instance.ReadUnityEngineObject() as ISaves;
        }
        if (depth <= 7)
        {
            scores = SerializedStateReader.Instance.ReadUnityEngineObject() as IScores;
        }
        if (depth <= 7)
        {
            standardGame = SerializedStateReader.Instance.ReadUnityEngineObject() as StandardGame;
        }
        speedRunReplay = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        // The stored integer is cast back to the enum without checking that it names a defined
        // value.
        lastSpeedRunDiseaseType = (Disease.EDiseaseType)SerializedStateReader.Instance.ReadInt32();
        exitToScenario = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        scenarioReplay = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        frameFreq = SerializedStateReader.Instance.ReadInt32();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if (saves != null)
        {
            // Each non-null reference is swapped for the instance the remapper gives as its
            // replacement; null references stay null.
            saves = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(saves) as ISaves;
        }
        if (scores != null)
        {
            scores = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(scores) as IScores;
        }
        if (standardGame != null)
        {
            standardGame = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(standardGame) as StandardGame;
        }
    }

    protected internal Main(UIntPtr dummy) : base(dummy)
    {

    }

    public static long GetSavesHandle(object instance)
    {
        // Each Get/Set pair turns one field into a long GC handle for the host and back; a Set
        // with a handle to an object of another type throws on the cast.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)(instance)).saves);
    }

    public static void SetSavesHandle(object instance, long value)
    {
        ((Main)(instance)).saves = (ISaves)WinRTBridge.GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetScoresHandle(object instance)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)(instance)).scores);
    }

    public static void SetScoresHandle(object instance, long value)
    {
        ((Main)(instance)).scores = (IScores)WinRTBridge.GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetStandardGameHandle(object instance)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)(instance)).standardGame);
    }

    public static void SetStandardGameHandle(object instance, long value)
    {
        ((Main)(instance)).standardGame = (StandardGame)WinRTBridge.GCHandledObjects.GCHandleToObject(value);
    }

    public static bool GetSpeedRunReplay(object instance)
    {
        return ((Main)(instance)).speedRunReplay;
    }

    public static void SetSpeedRunReplay(object instance, bool value)
    {
        ((Main)(instance)).speedRunReplay = value;
    }

    public static bool GetExitToScenario(object instance)
    {
        return ((Main)(instance)).exitToScenario;
    }

    public static void SetExitToScenario(object instance, bool value)
    {
        ((Main)(instance)).exitToScenario = value;
    }

    public static bool GetScenarioReplay(object instance)
    {
        return ((Main)(instance)).scenarioReplay;
    }

    public static void SetScenarioReplay(object instance, bool value)
    {
        ((Main)(instance)).scenarioReplay = value;
    }

    public static unsafe long InvokeAwake(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Awake();
        // Invoke members turn the handle back into a Main and call the method; those for void
        // methods return -1.
        return -1L;
    }

    public static unsafe long InvokeDeferredUnloadRoutine(long instance, long* args)
    {
        // For coroutine methods the enumerator itself is returned as a GC handle, so the host can
        // run it.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeferredUnload());
    }

    public static unsafe long InvokeGetAppVersion(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).appVersion);
    }

    public static unsafe long InvokeGetAppVersionFull(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).appVersionFull);
    }

    public static unsafe long InvokeMemClean(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MemClean();
        return -1L;
    }

    public static unsafe long InvokeOnApplicationFocus(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnApplicationFocus(*(sbyte*)args != 0);
        // The boolean argument is read as the first byte of the first argument slot, nonzero
        // meaning true.
        return -1L;
    }

    public static unsafe long InvokeOnApplicationQuit(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnApplicationQuit();
        return -1L;
    }

    public static unsafe long InvokeRunDeferredUnload(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RunDeferredUnload(*(int*)args, (System.GCCollectionMode)(*(int*)(args + 1)), *(sbyte*)(args + 2) != 0);
        return -1L;
    }

    public static unsafe long InvokeSaveRoutine(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SaveCoRoutine());
    }

    public static unsafe long InvokeStart(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUpdate(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1L;
    }

    public static unsafe long InvokeUpdateDeferredSave(long instance, long* args)
    {
        ((Main)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateDeferredSave(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), (ES2Data)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (OnFinishSaveCompleteCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]));
        return -1L;
    }
}
