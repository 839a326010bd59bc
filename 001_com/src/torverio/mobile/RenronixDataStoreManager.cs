/*
 * Static helpers that store server responses through the settings manager and load them back. Keys
 * with the Enc_ prefix are written with SaveParamEnc after SEDK has been called with
 * SharedFunctions.SEDK, and the rest with SaveParam. Each store or save method ignores a null or
 * empty response; otherwise it deletes the old keys and then writes the new values, plus a
 * LastUpdate key holding DateTime.Now in the current culture's string form. BAD data and tutorials
 * also keep their version number unencrypted, and LocalBADDataVersion reads the data version back.
 * DeleteAllData clears the user, pet and vita keys.
 */
using System;
using com.zalvono.ui;
using Android.Content;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public static class RenronixDataStoreManager
	{
		/// <summary>
		/// A single key holds the whole pet list response and is replaced on every call.
		/// </summary>
		public static void StorePetRenronixData(iZALVONOSettingsManager SettingManager, String ServerResponse)
		{
			if (!String.IsNullOrEmpty(ServerResponse))
			{
				SettingManager.DeleteParam("Enc_" + "PetRenronixData");
				SettingManager.SEDK(SharedFunctions.SEDK);
				SettingManager.SaveParamEnc("Enc_" + "PetRenronixData", ServerResponse);
			}
		}

		public static void StorePetRenronixData_State(iZALVONOSettingsManager SettingManager, int PetRenronixID, String ServerResponse)
		{
			if (!String.IsNullOrEmpty(ServerResponse))
			{
				// Keys are built per pet, for example pet 12 gives "Enc_12PetRenronixData_State".
				SettingManager.DeleteParam("Enc_" + PetRenronixID + "PetRenronixData_State");
				SettingManager.DeleteParam("Enc_" + PetRenronixID + "PetRenronixData_State_LastUpdate");

				SettingManager.SEDK(SharedFunctions.SEDK);
				SettingManager.SaveParamEnc("Enc_" + PetRenronixID + "PetRenronixData_State", ServerResponse);
				SettingManager.SaveParamEnc("Enc_" + PetRenronixID + "PetRenronixData_State_LastUpdate", DateTime.Now.ToString());
			}
		}

		public static void StoreVitaMessages(iZALVONOSettingsManager SettingManager, String ServerResponse)
		{
			if (!String.IsNullOrEmpty(ServerResponse))
			{
				SettingManager.DeleteParam("VitaMessages");
				// Plain keys: vita messages are stored without encryption, and LoadVitaMessages
				// later treats the LastUpdate key as the sign that messages exist.
				SettingManager.DeleteParam("VitaMessages_LastUpdate");

				SettingManager.SaveParam("VitaMessages", ServerResponse);
				SettingManager.SaveParam("VitaMessages_LastUpdate", DateTime.Now.ToString());
			}
		}

		/// <summary>
		/// Returns null when nothing is stored, otherwise the stored text parsed as a JSON object.
		/// </summary>
		public static JObject LoadPetRenronixList(iZALVONOSettingsManager SettingManager)
		{
			string s = SettingManager.LoadParamEnc("Enc_PetRenronixData", null);

			if (String.IsNullOrEmpty(s))
			{
				return null;
			}
			return JObject.Parse(s);
		}

		/// <summary>
		/// Returns 0 when no version has ever been saved.
		/// </summary>
		public static int LocalBADDataVersion(iZALVONOSettingsManager SettingManager)
		{
			return Int32.Parse(SettingManager.LoadParam("BAD_Data_version", "0"));
		}

		public static void SaveBADTutorials(iZALVONOSettingsManager SettingManager, int TutorialsVersion, string ServerResponse)
		{
			if (!String.IsNullOrEmpty(ServerResponse))
			{
				SettingManager.DeleteParam("Enc_BAD_Tutorials");
				SettingManager.DeleteParam("Enc_BAD_Tutorials_LastUpdate");
				SettingManager.DeleteParam("BAD_Tutorials_version");

				SettingManager.SEDK(SharedFunctions.SEDK);
				SettingManager.SaveParamEnc("Enc_BAD_Tutorials", ServerResponse);
				SettingManager.SaveParamEnc("Enc_BAD_Tutorials_LastUpdate", DateTime.Now.ToString());
				// The version is kept next to the encrypted payload in a plain key.
				SettingManager.SaveParam("BAD_Tutorials_version", TutorialsVersion.ToString());
			}
		}

		public static JArray LoadBADTutorials(iZALVONOSettingsManager SettingManager)
		{
			return JArray.Parse(SettingManager.LoadParamEnc("Enc_BAD_Tutorials"));
		}

		public static void SaveBADData(iZALVONOSettingsManager SettingManager, int DataVersion, string ServerResponse)
		{
			if (!String.IsNullOrEmpty(ServerResponse))
			{
				SettingManager.DeleteParam("Enc_BAD_Data");
				SettingManager.DeleteParam("Enc_BAD_Data_LastUpdate");
				SettingManager.DeleteParam("BAD_Data_version");
				
				SettingManager.SEDK(SharedFunctions.SEDK);
				SettingManager.SaveParamEnc("Enc_BAD_Data", ServerResponse);
				SettingManager.SaveParamEnc("Enc_BAD_Data_LastUpdate", DateTime.Now.ToString());
				// LocalBADDataVersion reads this value back.
				SettingManager.SaveParam("BAD_Data_version", DataVersion.ToString());
			}
		}

		public static JObject LoadBADData(iZALVONOSettingsManager SettingManager)
		{
			SettingManager.SEDK(SharedFunctions.SEDK);
			return JObject.Parse(SettingManager.LoadParamEnc("Enc_BAD_Data"));
		}

		/// <summary>
		/// Returns true after the stored messages are translated and merged into the client's vita
		/// data. It returns false when no LastUpdate key exists, or when translating or merging
		/// throws, in which case the error is written to the console.
		/// </summary>
		public static bool LoadVitaMessages(iZALVONOSettingsManager SettingManager)
		{
			KMClient client = KMCore.GetClient();

			try
			{
				if (!String.IsNullOrEmpty(SettingManager.LoadParam("VitaMessages_LastUpdate")))
				{
					MergeableList<VitaPostItem> DataList = client.KMVita.TranslateServerData(SettingManager.LoadParam("VitaMessages"));
					client.KMVita.MergeServerData(DataList);
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Errore nel caricamento dei VitaMessages: " + ex.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads False when the key was never saved; SetBlockFastLaunchForRegistration writes True
		/// or False, which Boolean.Parse reads back.
		/// </summary>
		public static bool GetBlockFastLaunchForRegistration(iZALVONOSettingsManager SettingManager)
		{
			return Boolean.Parse(SettingManager.LoadParam("BlockFastLaunchForRegistration", Boolean.FalseString));
		}
		public static void SetBlockFastLaunchForRegistration(iZALVONOSettingsManager SettingManager, bool block)
		{
			SettingManager.SaveParam("BlockFastLaunchForRegistration", block.ToString());
		}

		/// <summary>
		/// Per-pet keys are found through the client's current pet collection, so it has to run
		/// while that collection still lists the pets; BAD data, tutorials and version keys are not
		/// touched.
		/// </summary>
		public static void DeleteAllData(iZALVONOSettingsManager SettingManager)
		{
			SettingManager.DeleteParam("Enc_" + "Username");
			SettingManager.DeleteParam("Enc_" + "StoreDateTime");
			SettingManager.DeleteParam("Enc_" + "PetRenronixData");
			SettingManager.DeleteParam("Enc_" + "PetRenronixData_State");
			// The per-pet keys written by StorePetRenronixData_State.
			foreach (PetRenronix pet in KMCore.GetClient().KMPetRenronix.PetRenronixColl)
			{
				SettingManager.DeleteParam("Enc_" + pet.ID + "PetRenronixData_State");
				SettingManager.DeleteParam("Enc_" + pet.ID + "PetRenronixData_State_LastUpdate");
			}
			SettingManager.DeleteParam("VitaMessages");
			SettingManager.DeleteParam("VitaMessages_LastUpdate");
		}
	}
}
