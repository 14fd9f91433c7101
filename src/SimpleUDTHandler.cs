/*
 * Lets the user capture a user-defined image target and adds each capture to a data set built at
 * run time. Start registers this object as the event handler of the
 * UserDefinedTargetBuildingBehaviour on the same object. OnInitialized then creates and activates
 * the data set, and OnFrameQualityChanged records the camera frame quality. OnGUI offers a build
 * button only at medium or high quality, and each finished build arrives in OnNewTrackableSource.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SimpleUDTHandler : MonoBehaviour, IUserDefinedTargetEventHandler {
    public GUISkin hedefskin;
    private UserDefinedTargetBuildingBehaviour mTargetBuildingBehaviour;
    
    private ImageTracker mImageTracker;
    
    public DataSet mBuiltDataSet;
    private float en;
    string mesaj;
    private bool mUdtInitialized;
    
    public ImageTargetBehaviour ImageTargetTemplate;

    private ImageTargetBuilder.FrameQuality mFrameQuality = ImageTargetBuilder.FrameQuality.FRAME_QUALITY_NONE;
    int dil;
	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for an unset key, and mesaj is only assigned for dil values
		// 1 and 2.
		dil=PlayerPrefs.GetInt("dilsecimi");	
		en=Screen.height;
		if (dil==1){
			mesaj="Create New Target";
		}
		if (dil==2){
			mesaj="Yeni Hedef Oluştur";
		}
        mTargetBuildingBehaviour = GetComponent<UserDefinedTargetBuildingBehaviour>();
        
        if (mTargetBuildingBehaviour)
        {
            mTargetBuildingBehaviour.RegisterEventHandler(this);
        }
	}
    
    
    public void OnInitialized()
    {
        mImageTracker = TrackerManager.Instance.GetTracker<ImageTracker>();

        if (mImageTracker != null)
        {
            
            mBuiltDataSet = mImageTracker.CreateDataSet();
            mImageTracker.ActivateDataSet(mBuiltDataSet);
            // mUdtInitialized gates OnGUI, so the button stays hidden until the tracker was found
            // and its data set is active.
            mUdtInitialized = true;
        }
    }
    

    public void OnFrameQualityChanged(ImageTargetBuilder.FrameQuality frameQuality)
    {
        mFrameQuality = frameQuality;        
    }
    
    public void OnNewTrackableSource(TrackableSource trackableSource)
    {
        // The data set is deactivated while trackables are removed and added, and reactivated once
        // the new one exists.
        mImageTracker.DeactivateDataSet(mBuiltDataSet);
        
        // When the data set is full, the trackable with the smallest ID is destroyed to make room
        // for the new target.
        if (mBuiltDataSet.HasReachedTrackableLimit())
        {
            IEnumerable<Trackable> trackables = mBuiltDataSet.GetTrackables();
            Trackable oldest = null;
            foreach (Trackable trackable in trackables)
                if (oldest == null || trackable.ID < oldest.ID)
                    oldest = trackable;

            if (oldest != null) mBuiltDataSet.Destroy(oldest, true);
        }
        
        // Each new target gets its own copy of ImageTargetTemplate as its game object.
        ImageTargetBehaviour imageTargetCopy = (ImageTargetBehaviour)Object.Instantiate(ImageTargetTemplate);
        
        mBuiltDataSet.CreateTrackable(trackableSource, imageTargetCopy.gameObject);
        mImageTracker.ActivateDataSet(mBuiltDataSet);
    }
    
    void OnGUI () {
        if (!mUdtInitialized) return;
        GUI.skin=hedefskin;
        if (mFrameQuality == ImageTargetBuilder.FrameQuality.FRAME_QUALITY_MEDIUM
            || mFrameQuality == ImageTargetBuilder.FrameQuality.FRAME_QUALITY_HIGH)
        {
			// Both rects are en/2 wide, en/4 tall and centred horizontally. With a screen height
			// of 800, the empty-labelled button spans y 300–500 and the box holding mesaj sits
			// right below it at 500–700.
			GUI.Box(new Rect(Screen.width/2-en/4,Screen.height/2+en/8,en/2,en/4),mesaj);
            if (GUI.Button(new Rect(Screen.width/2-en/4,Screen.height/2-en/8,en/2,en/4), string.Empty)) {
                BuildNewTarget();
            }
        }
    }
    
    private void BuildNewTarget() {
        string targetName = "MyUserDefinedTarget";
        // Every build uses the same name and takes the template's x size as the target width.
        mTargetBuildingBehaviour.BuildNewTarget(targetName, ImageTargetTemplate.GetSize().x);
    }

}
