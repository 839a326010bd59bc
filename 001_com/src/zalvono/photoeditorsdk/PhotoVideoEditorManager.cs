/*
 * Holds static settings and entry points for the photo and video editor libraries, each taking the
 * activity that the given view's Window is cast to. Initialize initialises TALSAREX with that
 * activity, passes license JSON to PESDK and VESDK, and then calls Authorize. StartCamera hands
 * the activity to a Helper, which starts a camera preview. The two editor methods turn the input
 * and output paths into FileProvider URIs. They grant the editor package read access to both URIs
 * and write access to the output, then ask a Helper to open the matching editor.
 */
using System;
using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using com.zalvono.ui;
using Java.IO;
using Com.Pes.Librarybinder;

namespace com.zalvono.photoeditorsdk
{
    public static class PhotoVideoEditorManager
    {
		public static string inputImageFilename;
		public static string outputImageFilename;
		
        /// <summary>
        /// These are read only by OpenVideoEditor, so they must be assigned before it is called;
        /// until then they hold zero and null.
        /// </summary>
        public static int MaxDurationMillisec;
        public static string ExceedDurationMessage;
		
        public static void Initialize(iView view)
        {
			TALSAREX.InitSDK((Activity)view.Window);
			
			PESDK.InitSDKWithLicenseData("{\"api_token\":\"<PESDK_API_TOKEN>\",\"app_identifiers\":[\"com.pes.librarybinder\",\"com.sample.evo\",\"com.sample.finder.vita\"],\"available_actions\":[],\"domains\":[\"https://api.photoeditorsdk.com\"],\"enterprise_license\":false,\"expires_at\":null,\"features\":[\"camera\",\"library\",\"export\",\"customassets\",\"whitelabel\",\"brush\",\"filter\",\"textdesign\",\"transform\"],\"issued_at\":1623229478,\"minimum_sdk_version\":\"1.0\",\"owner\":\"Sample Company\",\"platform\":\"Android\",\"products\":[\"pesdk\"],\"version\":\"2.4\",\"signature\":\"<PESDK_LICENSE_SIGNATURE>\"}");
			VESDK.InitSDKWithLicenseData("{\"api_token\":\"<VESDK_API_TOKEN>\",\"app_identifiers\":[\"com.pes.librarybinder\",\"com.sample.evo\",\"com.sample.finder.vita\"],\"available_actions\":[],\"domains\":[\"https://api.photoeditorsdk.com\"],\"enterprise_license\":false,\"expires_at\":null,\"features\":[\"camera\",\"library\",\"export\",\"whitelabel\",\"customassets\",\"textdesign\",\"transform\",\"trim\"],\"issued_at\":1623229464,\"minimum_sdk_version\":\"1.0\",\"owner\":\"Sample Company\",\"platform\":\"Android\",\"products\":[\"vesdk\"],\"version\":\"2.4\",\"signature\":\"<VESDK_LICENSE_SIGNATURE>\"}");
			
			TALSAREX.Authorize();
        }

		public static void StartCamera(iView view) {
			Console.WriteLine(PESDK.AppContext.PackageName);

			var helper = new Helper((Activity)view.Window);
			helper.StartCameraPreview ();
        }
		
		public static void OpenPhotoEditor(iView view, string inputFile, string outputFile, Action notUsedAction)
		{
			var activity = (Activity)view.Window;
			// The application's package name serves as the FileProvider authority, so a provider
			// with that authority covering these paths must be declared, or GetUriForFile throws.
			var pkg = ZALVONOApplication.GetInstance ().GetPackageName ();
			File inputImage = new File(inputFile);
			var photoUri = FileProvider.GetUriForFile(activity, pkg, inputImage);
			// Grants go to the package name of PESDK.AppContext; the input URI gets read access
			// only, while the output URI gets both read and write.
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoUri, ActivityFlags.GrantReadUriPermission);
			File outputImage = new File(outputFile);
			var photoEditUri = FileProvider.GetUriForFile(activity, pkg, outputImage);
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoEditUri, ActivityFlags.GrantReadUriPermission);
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoEditUri, ActivityFlags.GrantWriteUriPermission);

			var helper = new Helper(activity);
			helper.OpenPhotoEditorV1 (photoUri, photoEditUri);

		}
		
		public static void OpenVideoEditor(iView view, string inputFile, string outputFile, Action notUsedAction)
		{
			var activity = (Activity)view.Window;
			var pkg = ZALVONOApplication.GetInstance ().GetPackageName ();
			File inputImage = new File(inputFile);
			var photoUri = FileProvider.GetUriForFile(activity, pkg, inputImage);
			// Same grants as the photo editor: read on the input, read and write on the output.
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoUri, ActivityFlags.GrantReadUriPermission);
			File outputImage = new File(outputFile);
			var photoEditUri = FileProvider.GetUriForFile(activity, pkg, outputImage);
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoEditUri, ActivityFlags.GrantReadUriPermission);
			activity.GrantUriPermission(PESDK.AppContext.PackageName, photoEditUri, ActivityFlags.GrantWriteUriPermission);
			
			var helper = new Helper (activity);
			// Unlike the photo editor, the video editor also receives the static duration limit
			// and message.
			helper.OpenVideoEditorV1(MaxDurationMillisec, ExceedDurationMessage, photoUri, photoEditUri);
		}
	}
}
