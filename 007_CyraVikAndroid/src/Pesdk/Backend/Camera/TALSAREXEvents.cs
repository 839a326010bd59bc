/*
 * Binds a Java subclass of TalsarexEventDispatcher to C#, publishing its event names as string
 * constants and forwarding its two overridable methods, getEventSetClass and init, across JNI.
 * Each constant is a C# const holding a "Group.EVENT" string, so its value is copied into any
 * assembly that uses it; three EditorLoadSettings constants carry the same strings as
 * LoadSettingsSOURCE, LoadStateSOURCEINFO and LoadStateSOURCEISBROKEN, so code comparing event
 * strings cannot tell those pairs apart. Calls from C# reach Java through the static _members
 * cache, which looks up method IDs by signature string. Calls from Java reach C# through static n_
 * callbacks, whose delegates the runtime gets from the handler named in each Register attribute.
 * The constructor must give the object a Java handle first, since both methods pass that handle to
 * JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Camera {

// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']"
[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/camera/TALSAREXEvents", DoNotGenerateAcw=true)]
public class TALSAREXEvents : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexEventDispatcher {
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='AbstractSaveSettings_JPEG_QUALITY']"
	[global::Android.Runtime.Register ("AbstractSaveSettings_JPEG_QUALITY")]
	public const string AbstractSaveSettingsJPEGQUALITY = (string) "AbstractSaveSettings.JPEG_QUALITY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='AbstractSaveSettings_OUTPUT_URI']"
	[global::Android.Runtime.Register ("AbstractSaveSettings_OUTPUT_URI")]
	public const string AbstractSaveSettingsOUTPUTURI = (string) "AbstractSaveSettings.OUTPUT_URI";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraSettings_BACKGROUND_COLOR']"
	[global::Android.Runtime.Register ("CameraSettings_BACKGROUND_COLOR")]
	public const string CameraSettingsBACKGROUNDCOLOR = (string) "CameraSettings.BACKGROUND_COLOR";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraSettings_OUTPUT_PATH']"
	[global::Android.Runtime.Register ("CameraSettings_OUTPUT_PATH")]
	public const string CameraSettingsOUTPUTPATH = (string) "CameraSettings.OUTPUT_PATH";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_CAMERA_FACE_SWITCH']"
	[global::Android.Runtime.Register ("CameraState_CAMERA_FACE_SWITCH")]
	public const string CameraStateCAMERAFACESWITCH = (string) "CameraState.CAMERA_FACE_SWITCH";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_FILTER_PANEL_CLOSE']"
	[global::Android.Runtime.Register ("CameraState_FILTER_PANEL_CLOSE")]
	public const string CameraStateFILTERPANELCLOSE = (string) "CameraState.FILTER_PANEL_CLOSE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_FILTER_PANEL_OPEN']"
	[global::Android.Runtime.Register ("CameraState_FILTER_PANEL_OPEN")]
	public const string CameraStateFILTERPANELOPEN = (string) "CameraState.FILTER_PANEL_OPEN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_FLASH_MODE']"
	[global::Android.Runtime.Register ("CameraState_FLASH_MODE")]
	public const string CameraStateFLASHMODE = (string) "CameraState.FLASH_MODE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_HDR_MODE']"
	[global::Android.Runtime.Register ("CameraState_HDR_MODE")]
	public const string CameraStateHDRMODE = (string) "CameraState.HDR_MODE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_IS_READY']"
	[global::Android.Runtime.Register ("CameraState_IS_READY")]
	public const string CameraStateISREADY = (string) "CameraState.IS_READY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_PHOTO_ROLL_CANCELED']"
	[global::Android.Runtime.Register ("CameraState_PHOTO_ROLL_CANCELED")]
	public const string CameraStatePHOTOROLLCANCELED = (string) "CameraState.PHOTO_ROLL_CANCELED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_PHOTO_ROLL_OPEN']"
	[global::Android.Runtime.Register ("CameraState_PHOTO_ROLL_OPEN")]
	public const string CameraStatePHOTOROLLOPEN = (string) "CameraState.PHOTO_ROLL_OPEN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_PICTURE_TAKE']"
	[global::Android.Runtime.Register ("CameraState_PICTURE_TAKE")]
	public const string CameraStatePICTURETAKE = (string) "CameraState.PICTURE_TAKE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='CameraState_PICTURE_TAKEN']"
	[global::Android.Runtime.Register ("CameraState_PICTURE_TAKEN")]
	public const string CameraStatePICTURETAKEN = (string) "CameraState.PICTURE_TAKEN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ColorPipetteState_COLOR']"
	[global::Android.Runtime.Register ("ColorPipetteState_COLOR")]
	public const string ColorPipetteStateCOLOR = (string) "ColorPipetteState.COLOR";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ColorPipetteState_POSITION']"
	[global::Android.Runtime.Register ("ColorPipetteState_POSITION")]
	public const string ColorPipetteStatePOSITION = (string) "ColorPipetteState.POSITION";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ColorPipetteState_SMOOTH_COLOR']"
	[global::Android.Runtime.Register ("ColorPipetteState_SMOOTH_COLOR")]
	public const string ColorPipetteStateSMOOTHCOLOR = (string) "ColorPipetteState.SMOOTH_COLOR";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ColorPipetteState_STATE_REVERTED']"
	[global::Android.Runtime.Register ("ColorPipetteState_STATE_REVERTED")]
	public const string ColorPipetteStateSTATEREVERTED = (string) "ColorPipetteState.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorLoadSettings_IMAGE_IS_BROKEN']"
	[global::Android.Runtime.Register ("EditorLoadSettings_IMAGE_IS_BROKEN")]
	public const string EditorLoadSettingsIMAGEISBROKEN = (string) "LoadState.SOURCE_IS_BROKEN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorLoadSettings_SOURCE_IMAGE']"
	[global::Android.Runtime.Register ("EditorLoadSettings_SOURCE_IMAGE")]
	public const string EditorLoadSettingsSOURCEIMAGE = (string) "LoadSettings.SOURCE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorLoadSettings_SOURCE_IMAGE_INFO']"
	[global::Android.Runtime.Register ("EditorLoadSettings_SOURCE_IMAGE_INFO")]
	public const string EditorLoadSettingsSOURCEIMAGEINFO = (string) "LoadState.SOURCE_INFO";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorSaveState_EXPORT_DONE']"
	[global::Android.Runtime.Register ("EditorSaveState_EXPORT_DONE")]
	public const string EditorSaveStateEXPORTDONE = (string) "EditorSaveState.EXPORT_DONE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorSaveState_EXPORT_START']"
	[global::Android.Runtime.Register ("EditorSaveState_EXPORT_START")]
	public const string EditorSaveStateEXPORTSTART = (string) "EditorSaveState.EXPORT_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorSaveState_EXPORT_START_IN_BACKGROUND']"
	[global::Android.Runtime.Register ("EditorSaveState_EXPORT_START_IN_BACKGROUND")]
	public const string EditorSaveStateEXPORTSTARTINBACKGROUND = (string) "EditorSaveState.EXPORT_START_IN_BACKGROUND";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_CANCELED_LAYER_EVENT']"
	[global::Android.Runtime.Register ("EditorShowState_CANCELED_LAYER_EVENT")]
	public const string EditorShowStateCANCELEDLAYEREVENT = (string) "EditorShowState.CANCELED_LAYER_EVENT";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_CANVAS_MODE']"
	[global::Android.Runtime.Register ("EditorShowState_CANVAS_MODE")]
	public const string EditorShowStateCANVASMODE = (string) "EditorShowState.CANVAS_MODE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_CHANGE_SIZE']"
	[global::Android.Runtime.Register ("EditorShowState_CHANGE_SIZE")]
	public const string EditorShowStateCHANGESIZE = (string) "EditorShowState.CHANGE_SIZE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_EDIT_MODE']"
	[global::Android.Runtime.Register ("EditorShowState_EDIT_MODE")]
	public const string EditorShowStateEDITMODE = (string) "EditorShowState.EDIT_MODE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_IMAGE_RECT']"
	[global::Android.Runtime.Register ("EditorShowState_IMAGE_RECT")]
	public const string EditorShowStateIMAGERECT = (string) "EditorShowState.IMAGE_RECT";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_IS_READY']"
	[global::Android.Runtime.Register ("EditorShowState_IS_READY")]
	public const string EditorShowStateISREADY = (string) "EditorShowState.IS_READY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_LAYER_DOUBLE_TAPPED']"
	[global::Android.Runtime.Register ("EditorShowState_LAYER_DOUBLE_TAPPED")]
	public const string EditorShowStateLAYERDOUBLETAPPED = (string) "EditorShowState.LAYER_DOUBLE_TAPPED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_LAYER_TOUCH_END']"
	[global::Android.Runtime.Register ("EditorShowState_LAYER_TOUCH_END")]
	public const string EditorShowStateLAYERTOUCHEND = (string) "EditorShowState.LAYER_TOUCH_END";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_LAYER_TOUCH_START']"
	[global::Android.Runtime.Register ("EditorShowState_LAYER_TOUCH_START")]
	public const string EditorShowStateLAYERTOUCHSTART = (string) "EditorShowState.LAYER_TOUCH_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_PAUSE']"
	[global::Android.Runtime.Register ("EditorShowState_PAUSE")]
	public const string EditorShowStatePAUSE = (string) "EditorShowState.PAUSE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_PREVIEW_DIRTY']"
	[global::Android.Runtime.Register ("EditorShowState_PREVIEW_DIRTY")]
	public const string EditorShowStatePREVIEWDIRTY = (string) "EditorShowState.PREVIEW_DIRTY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_PREVIEW_IS_READY']"
	[global::Android.Runtime.Register ("EditorShowState_PREVIEW_IS_READY")]
	public const string EditorShowStatePREVIEWISREADY = (string) "EditorShowState.PREVIEW_IS_READY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_PREVIEW_RENDERED']"
	[global::Android.Runtime.Register ("EditorShowState_PREVIEW_RENDERED")]
	public const string EditorShowStatePREVIEWRENDERED = (string) "EditorShowState.PREVIEW_RENDERED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_RESUME']"
	[global::Android.Runtime.Register ("EditorShowState_RESUME")]
	public const string EditorShowStateRESUME = (string) "EditorShowState.RESUME";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_SHUTDOWN']"
	[global::Android.Runtime.Register ("EditorShowState_SHUTDOWN")]
	public const string EditorShowStateSHUTDOWN = (string) "EditorShowState.SHUTDOWN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_STAGE_OVERLAP']"
	[global::Android.Runtime.Register ("EditorShowState_STAGE_OVERLAP")]
	public const string EditorShowStateSTAGEOVERLAP = (string) "EditorShowState.STAGE_OVERLAP";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_TRANSFORMATION']"
	[global::Android.Runtime.Register ("EditorShowState_TRANSFORMATION")]
	public const string EditorShowStateTRANSFORMATION = (string) "EditorShowState.TRANSFORMATION";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='EditorShowState_UI_OVERLAY_INVALID']"
	[global::Android.Runtime.Register ("EditorShowState_UI_OVERLAY_INVALID")]
	public const string EditorShowStateUIOVERLAYINVALID = (string) "EditorShowState.UI_OVERLAY_INVALID";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='FilterSettings_FILTER']"
	[global::Android.Runtime.Register ("FilterSettings_FILTER")]
	public const string FilterSettingsFILTER = (string) "FilterSettings.FILTER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='FilterSettings_INTENSITY']"
	[global::Android.Runtime.Register ("FilterSettings_INTENSITY")]
	public const string FilterSettingsINTENSITY = (string) "FilterSettings.INTENSITY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='FilterSettings_STATE_REVERTED']"
	[global::Android.Runtime.Register ("FilterSettings_STATE_REVERTED")]
	public const string FilterSettingsSTATEREVERTED = (string) "FilterSettings.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='HistoryState_CURRENT_STATE_UPDATED']"
	[global::Android.Runtime.Register ("HistoryState_CURRENT_STATE_UPDATED")]
	public const string HistoryStateCURRENTSTATEUPDATED = (string) "HistoryState.CURRENT_STATE_UPDATED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='HistoryState_HISTORY_CREATED']"
	[global::Android.Runtime.Register ("HistoryState_HISTORY_CREATED")]
	public const string HistoryStateHISTORYCREATED = (string) "HistoryState.HISTORY_CREATED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='HistoryState_HISTORY_LEVEL_LIST_CREATED']"
	[global::Android.Runtime.Register ("HistoryState_HISTORY_LEVEL_LIST_CREATED")]
	public const string HistoryStateHISTORYLEVELLISTCREATED = (string) "HistoryState.HISTORY_LEVEL_LIST_CREATED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='HistoryState_REDO']"
	[global::Android.Runtime.Register ("HistoryState_REDO")]
	public const string HistoryStateREDO = (string) "HistoryState.REDO";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='HistoryState_UNDO']"
	[global::Android.Runtime.Register ("HistoryState_UNDO")]
	public const string HistoryStateUNDO = (string) "HistoryState.UNDO";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_ACTIVE_LAYER']"
	[global::Android.Runtime.Register ("LayerListSettings_ACTIVE_LAYER")]
	public const string LayerListSettingsACTIVELAYER = (string) "LayerListSettings.ACTIVE_LAYER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_ADD_LAYER']"
	[global::Android.Runtime.Register ("LayerListSettings_ADD_LAYER")]
	public const string LayerListSettingsADDLAYER = (string) "LayerListSettings.ADD_LAYER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_BACKGROUND_COLOR']"
	[global::Android.Runtime.Register ("LayerListSettings_BACKGROUND_COLOR")]
	public const string LayerListSettingsBACKGROUNDCOLOR = (string) "LayerListSettings.BACKGROUND_COLOR";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_BRING_TO_FRONT']"
	[global::Android.Runtime.Register ("LayerListSettings_BRING_TO_FRONT")]
	public const string LayerListSettingsBRINGTOFRONT = (string) "LayerListSettings.BRING_TO_FRONT";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_LAYER_LIST']"
	[global::Android.Runtime.Register ("LayerListSettings_LAYER_LIST")]
	public const string LayerListSettingsLAYERLIST = (string) "LayerListSettings.LAYER_LIST";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_PREVIEW_DIRTY']"
	[global::Android.Runtime.Register ("LayerListSettings_PREVIEW_DIRTY")]
	public const string LayerListSettingsPREVIEWDIRTY = (string) "LayerListSettings.PREVIEW_DIRTY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_REMOVE_LAYER']"
	[global::Android.Runtime.Register ("LayerListSettings_REMOVE_LAYER")]
	public const string LayerListSettingsREMOVELAYER = (string) "LayerListSettings.REMOVE_LAYER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_RESELECTED_LAYER']"
	[global::Android.Runtime.Register ("LayerListSettings_RESELECTED_LAYER")]
	public const string LayerListSettingsRESELECTEDLAYER = (string) "LayerListSettings.RESELECTED_LAYER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_SELECTED_LAYER']"
	[global::Android.Runtime.Register ("LayerListSettings_SELECTED_LAYER")]
	public const string LayerListSettingsSELECTEDLAYER = (string) "LayerListSettings.SELECTED_LAYER";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LayerListSettings_STATE_REVERTED']"
	[global::Android.Runtime.Register ("LayerListSettings_STATE_REVERTED")]
	public const string LayerListSettingsSTATEREVERTED = (string) "LayerListSettings.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadSettings_SOURCE']"
	[global::Android.Runtime.Register ("LoadSettings_SOURCE")]
	public const string LoadSettingsSOURCE = (string) "LoadSettings.SOURCE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadSettings_STATE_REVERTED']"
	[global::Android.Runtime.Register ("LoadSettings_STATE_REVERTED")]
	public const string LoadSettingsSTATEREVERTED = (string) "LoadSettings.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadState_IS_READY']"
	[global::Android.Runtime.Register ("LoadState_IS_READY")]
	public const string LoadStateISREADY = (string) "LoadState.IS_READY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadState_SOURCE_INFO']"
	[global::Android.Runtime.Register ("LoadState_SOURCE_INFO")]
	public const string LoadStateSOURCEINFO = (string) "LoadState.SOURCE_INFO";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadState_SOURCE_IS_BROKEN']"
	[global::Android.Runtime.Register ("LoadState_SOURCE_IS_BROKEN")]
	public const string LoadStateSOURCEISBROKEN = (string) "LoadState.SOURCE_IS_BROKEN";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='LoadState_SOURCE_IS_UNSUPPORTED']"
	[global::Android.Runtime.Register ("LoadState_SOURCE_IS_UNSUPPORTED")]
	public const string LoadStateSOURCEISUNSUPPORTED = (string) "LoadState.SOURCE_IS_UNSUPPORTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_EXPORT_FINISH']"
	[global::Android.Runtime.Register ("ProgressState_EXPORT_FINISH")]
	public const string ProgressStateEXPORTFINISH = (string) "ProgressState.EXPORT_FINISH";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_EXPORT_PROGRESS']"
	[global::Android.Runtime.Register ("ProgressState_EXPORT_PROGRESS")]
	public const string ProgressStateEXPORTPROGRESS = (string) "ProgressState.EXPORT_PROGRESS";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_EXPORT_START']"
	[global::Android.Runtime.Register ("ProgressState_EXPORT_START")]
	public const string ProgressStateEXPORTSTART = (string) "ProgressState.EXPORT_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_LOADING_FINISH']"
	[global::Android.Runtime.Register ("ProgressState_LOADING_FINISH")]
	public const string ProgressStateLOADINGFINISH = (string) "ProgressState.LOADING_FINISH";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_LOADING_START']"
	[global::Android.Runtime.Register ("ProgressState_LOADING_START")]
	public const string ProgressStateLOADINGSTART = (string) "ProgressState.LOADING_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_PREVIEW_BUSY']"
	[global::Android.Runtime.Register ("ProgressState_PREVIEW_BUSY")]
	public const string ProgressStatePREVIEWBUSY = (string) "ProgressState.PREVIEW_BUSY";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='ProgressState_PREVIEW_IDLE']"
	[global::Android.Runtime.Register ("ProgressState_PREVIEW_IDLE")]
	public const string ProgressStatePREVIEWIDLE = (string) "ProgressState.PREVIEW_IDLE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='SmartStickerConfig_WEATHER_PROVIDER_UPDATE']"
	[global::Android.Runtime.Register ("SmartStickerConfig_WEATHER_PROVIDER_UPDATE")]
	public const string SmartStickerConfigWEATHERPROVIDERUPDATE = (string) "SmartStickerConfig.WEATHER_PROVIDER_UPDATE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_ASPECT']"
	[global::Android.Runtime.Register ("TransformSettings_ASPECT")]
	public const string TransformSettingsASPECT = (string) "TransformSettings.ASPECT";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_CROP_RECT']"
	[global::Android.Runtime.Register ("TransformSettings_CROP_RECT")]
	public const string TransformSettingsCROPRECT = (string) "TransformSettings.CROP_RECT";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_CROP_RECT_TRANSLATE']"
	[global::Android.Runtime.Register ("TransformSettings_CROP_RECT_TRANSLATE")]
	public const string TransformSettingsCROPRECTTRANSLATE = (string) "TransformSettings.CROP_RECT_TRANSLATE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_HORIZONTAL_FLIP']"
	[global::Android.Runtime.Register ("TransformSettings_HORIZONTAL_FLIP")]
	public const string TransformSettingsHORIZONTALFLIP = (string) "TransformSettings.HORIZONTAL_FLIP";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_ORIENTATION']"
	[global::Android.Runtime.Register ("TransformSettings_ORIENTATION")]
	public const string TransformSettingsORIENTATION = (string) "TransformSettings.ORIENTATION";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_ORIENTATION_OFFSET']"
	[global::Android.Runtime.Register ("TransformSettings_ORIENTATION_OFFSET")]
	public const string TransformSettingsORIENTATIONOFFSET = (string) "TransformSettings.ORIENTATION_OFFSET";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_ROTATION']"
	[global::Android.Runtime.Register ("TransformSettings_ROTATION")]
	public const string TransformSettingsROTATION = (string) "TransformSettings.ROTATION";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_STATE_REVERTED']"
	[global::Android.Runtime.Register ("TransformSettings_STATE_REVERTED")]
	public const string TransformSettingsSTATEREVERTED = (string) "TransformSettings.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TransformSettings_TRANSFORMATION']"
	[global::Android.Runtime.Register ("TransformSettings_TRANSFORMATION")]
	public const string TransformSettingsTRANSFORMATION = (string) "TransformSettings.TRANSFORMATION";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TrimSettings_END_TIME']"
	[global::Android.Runtime.Register ("TrimSettings_END_TIME")]
	public const string TrimSettingsENDTIME = (string) "TrimSettings.END_TIME";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TrimSettings_MUTE_STATE']"
	[global::Android.Runtime.Register ("TrimSettings_MUTE_STATE")]
	public const string TrimSettingsMUTESTATE = (string) "TrimSettings.MUTE_STATE";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TrimSettings_START_TIME']"
	[global::Android.Runtime.Register ("TrimSettings_START_TIME")]
	public const string TrimSettingsSTARTTIME = (string) "TrimSettings.START_TIME";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='TrimSettings_STATE_REVERTED']"
	[global::Android.Runtime.Register ("TrimSettings_STATE_REVERTED")]
	public const string TrimSettingsSTATEREVERTED = (string) "TrimSettings.STATE_REVERTED";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_PRESENTATION_TIME']"
	[global::Android.Runtime.Register ("VideoState_PRESENTATION_TIME")]
	public const string VideoStatePRESENTATIONTIME = (string) "VideoState.PRESENTATION_TIME";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_REQUEST_NEXT_FRAME']"
	[global::Android.Runtime.Register ("VideoState_REQUEST_NEXT_FRAME")]
	public const string VideoStateREQUESTNEXTFRAME = (string) "VideoState.REQUEST_NEXT_FRAME";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_REQUEST_SEEK']"
	[global::Android.Runtime.Register ("VideoState_REQUEST_SEEK")]
	public const string VideoStateREQUESTSEEK = (string) "VideoState.REQUEST_SEEK";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_SEEK_START']"
	[global::Android.Runtime.Register ("VideoState_SEEK_START")]
	public const string VideoStateSEEKSTART = (string) "VideoState.SEEK_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_SEEK_STOP']"
	[global::Android.Runtime.Register ("VideoState_SEEK_STOP")]
	public const string VideoStateSEEKSTOP = (string) "VideoState.SEEK_STOP";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_VIDEO_START']"
	[global::Android.Runtime.Register ("VideoState_VIDEO_START")]
	public const string VideoStateVIDEOSTART = (string) "VideoState.VIDEO_START";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/field[@name='VideoState_VIDEO_STOP']"
	[global::Android.Runtime.Register ("VideoState_VIDEO_STOP")]
	public const string VideoStateVIDEOSTOP = (string) "VideoState.VIDEO_STOP";

	/// <summary>
	/// One cache per binding type, built from the Java class name when the type is first
	/// initialized. The constructor and both method calls look up their JNI method IDs here by
	/// signature string, so a signature that does not match the Java class fails only when that
	/// particular call first runs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/camera/TALSAREXEvents", typeof (TALSAREXEvents));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same cache; being internal, it is reachable
	/// from other binding code in this assembly but not from outside it.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returning this type's own cache makes JNI member lookups for instances resolve against the
	/// TALSAREXEvents Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the static field rather than a new cache, so every instance shares one set of
		// looked-up class and method IDs.
		get { return _members; }
	}

	/// <summary>
	/// Reports the Java class of this binding rather than that of the instance's runtime type, so a
	/// managed subclass inherits this value unless it overrides the property in turn.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// ManagedPeerType is typeof(TALSAREXEvents), as passed when _members was built; the method
	/// calls below compare GetType() against it to pick their dispatch mode.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wrapping constructor, used when the runtime needs a managed object for a Java reference it
	/// already holds; subclasses chain to it so they can be wrapped the same way. No Java object is
	/// created here, and transfer decides whether this wrapper takes ownership of the reference.
	/// </summary>
	protected TALSAREXEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/constructor[@name='TALSAREXEvents' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
	[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
	public unsafe TALSAREXEvents (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of the Java constructor taking one StateHandler and returning void; it
		// must match the Java declaration exactly or the constructor lookup fails, and it repeats
		// the signature given in the Register attribute above.
		const string __id = "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";

		// Non-zero when the Java side created the object and is activating this managed peer;
		// returning early keeps one Java object per managed wrapper and skips the argument
		// marshaling below.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The try/finally ensures the KeepAlive at the end runs on every exit path, including when
		// creation throws.
		try {
			// One stack slot for the single Java parameter; stack memory needs no cleanup, and
			// using it is why the constructor is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null stateHandler becomes IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's existing JNI handle is passed as is, without creating a new reference.
			__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
			// The runtime type decides which Java class is allocated. A managed subclass therefore
			// gets its own Java wrapper class instead of plain TALSAREXEvents.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// SetHandle adopts the local reference that StartCreateInstance returned;
			// TransferLocalRef gives this wrapper ownership of it, so the constructor does not
			// release it itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, so by the time creation completes the new Java object is
			// already bound to this managed instance; it receives the same argument array as the
			// start call.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps stateHandler reachable until the JNI calls above have finished; without it the
			// GC could collect the wrapper and release its handle while Java still uses the raw
			// pointer copied into __args.
			global::System.GC.KeepAlive (stateHandler);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-C# callback of getEventSetClass; holding it in a static
	/// field keeps it from being collected while native code may still call through it.
	/// </summary>
	static Delegate cb_getEventSetClass_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute of GetEventSetClass; the runtime calls it when
	/// registering native methods for a Java class that overrides getEventSetClass.
	/// </summary>
	static Delegate GetGetEventSetClass_Ljava_lang_Object_Handler ()
	{
		// Built only on the first request; CreateDelegate adds the runtime's exception handling
		// around the static callback, so a managed exception raised inside it is reported to Java
		// rather than unwinding through native frames.
		if (cb_getEventSetClass_Ljava_lang_Object_ == null)
			cb_getEventSetClass_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEventSetClass_Ljava_lang_Object_);
		// Returns the cached delegate, so every registration request gets the same instance.
		return cb_getEventSetClass_Ljava_lang_Object_;
	}

	/// <summary>
	/// Entry point Java calls for getEventSetClass on an object whose managed type overrides it:
	/// jnienv is the calling thread's JNI environment, native__this the Java object and
	/// native__object its argument.
	/// </summary>
	static IntPtr n_GetEventSetClass_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
	{
		// Finds or creates the managed peer for the Java object; DoNotTransfer leaves the incoming
		// reference owned by the Java caller.
		var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Camera.TALSAREXEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument is wrapped as a plain Java.Lang.Object, so an override sees no more
		// specific type unless it casts; a Java null arrives as a null wrapper.
		var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
		// Calls the C# method virtually, so a managed override runs; ToLocalJniHandle turns the
		// returned Class wrapper into a new local reference that Java takes as the result.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEventSetClass (@object));
		// The local reference goes back to Java as the return value; JNI frees local references
		// created in a native method once it returns.
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/method[@name='getEventSetClass' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[global::Android.Runtime.Register ("getEventSetClass", "(Ljava/lang/Object;)Ljava/lang/Class;", "GetGetEventSetClass_Ljava_lang_Object_Handler")]
	protected override unsafe global::Java.Lang.Class GetEventSetClass (global::Java.Lang.Object @object)
	{
		// Key into the cached method table: the Java method name, a dot, then its JNI signature,
		// here one Object parameter and a Class result.
		const string __id = "getEventSetClass.(Ljava/lang/Object;)Ljava/lang/Class;";
		// The finally keeps @object alive through the call on every exit path, including when a
		// Java exception surfaces as a managed one.
		try {
			// One stack slot for the single argument, freed automatically when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null @object is sent to Java as null; otherwise its existing handle is passed
			// without creating a new reference.
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
			// Dispatch is virtual when this is exactly TALSAREXEvents. For a managed subclass it
			// targets this class's Java method non-virtually, so an override calling base does not
			// loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned local reference and takes ownership of it through
			// TransferLocalRef; a null Java result gives a null Class.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Prevents the argument wrapper from being collected, and its handle released, before
			// Java has finished with the pointer stored in __args.
			global::System.GC.KeepAlive (@object);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-C# callback of init, kept in a static field for the same
	/// reason as the getEventSetClass delegate.
	/// </summary>
	static Delegate cb_init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in Init's Register attribute; the runtime uses the delegate it returns when
	/// Java code calls init on an object whose managed type overrides Init.
	/// </summary>
	static Delegate GetInit_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler ()
	{
		// Created once on first request; the delegate type here returns nothing, matching the void
		// Java method.
		if (cb_init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ == null)
			cb_init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_);
		// Returns the cached delegate, so every registration request gets the same instance.
		return cb_init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
	}

	/// <summary>
	/// Java-side entry for init; it returns nothing, so no reference has to be handed back to Java.
	/// </summary>
	static void n_Init_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsHolder)
	{
		// Resolves the managed peer without taking ownership of the caller's reference.
		var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Camera.TALSAREXEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java settings holder is wrapped as ISettingsHolderInterface so it can be passed to
		// Init; a Java null arrives as null.
		var settingsHolder = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (native_settingsHolder, JniHandleOwnership.DoNotTransfer);
		// Virtual call, so a managed override of Init runs; if that override calls base.Init, the
		// call goes to Java through the method below rather than back into this callback.
		__this.Init (settingsHolder);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='TALSAREXEvents']/method[@name='init' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.SettingsHolderInterface']]"
	[global::Android.Runtime.Register ("init", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "GetInit_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler")]
	public override unsafe void Init (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface settingsHolder)
	{
		// Key combining the Java method name init with its signature: one SettingsHolderInterface
		// argument and a void result.
		const string __id = "init.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V";
		// The finally guarantees the KeepAlive below both on success and when the Java call
		// throws.
		try {
			// Single stack slot for the one Java argument; it lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach its handle, so an implementation
			// that is not a Java.Lang.Object makes this cast throw InvalidCastException before any
			// Java call is made.
			__args [0] = new JniArgumentValue ((settingsHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsHolder).Handle);
			// Uses the same dispatch rule as GetEventSetClass: virtual for an instance that is
			// exactly TALSAREXEvents, non-virtual to this class's init for a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the settings holder wrapper reachable until the Java call has returned, so its
			// handle stays valid while Java uses it.
			global::System.GC.KeepAlive (settingsHolder);
		}
	}
}
}
