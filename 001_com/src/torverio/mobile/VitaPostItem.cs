/*
 * Holds one post's content, votes and display layout as properties that raise PropertyChanged when
 * set. Most setters raise the event only when the value actually differs, so Merge, which copies a
 * newer item's fields through those setters, notifies only for the fields that changed.
 * MergeableKey ties two instances of the same post together by their ID. ChoseLayout maps a layout
 * code string and an image flag to a VitaPostViewLayout value.
 */
using System;
using System.ComponentModel;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class VitaPostItem : IMergeableItem, INotifyPropertyChanged
	{
		int pPostRead = 0;
		int pID = 0;
		DateTime pDate = DateTime.MinValue;
		string pTitle = "";
		string pInfo = "";
		string pComment = "";
		int pImageID = 0;
		string pImageCloudURL = "";
		int pCategoryID = 0;
		int pParentID = 0;
		int pPriorityID = 0;
		int pPetID = 0;

		string pPreview = "";
		VitaPostViewLayout pViewLayout = VitaPostViewLayout.VPVLNormal;
		string pExtra = "";

		int pAgreeVotes = 0;
		int pDesagreeVotes = 0;
		int pAgree = 0;
		int pDesagree = 0;

		/// <summary>
		/// Unlike the other setters, this raises PropertyChanged on every assignment, even when the
		/// value is unchanged.
		/// </summary>
		public int PostRead { get => pPostRead; set { pPostRead = value; NotifyProperyChanged("PostRead"); } }
		public int ID { get => pID; set { if (pID != value) { pID = value; NotifyProperyChanged("ID"); } } }
		public DateTime Date { get => pDate; set { if (pDate != value) { pDate = value; NotifyProperyChanged("Date"); } } }
		public string Title { get => pTitle; set { if (pTitle != value) { pTitle = value; NotifyProperyChanged("Title"); } } }
		public string Info { get => pInfo; set { if (pInfo != value) { pInfo = value; NotifyProperyChanged("Info"); } } }
		/// <summary>
		/// Plain auto-property: setting it raises no event, and Merge does not copy it.
		/// </summary>
		public Boolean ForceVisibleFullText { get; set; } = false;
		public string Comment { get => pComment; set { if (pComment != value) { pComment = value; NotifyProperyChanged("Comment"); } } }
		public int ImageID { get => pImageID; set { if (pImageID != value) { pImageID = value; NotifyProperyChanged("ImageID"); } } }
		/// <summary>
		/// Compared with Equals instead of !=; while the stored value is null, every assignment,
		/// even another null, raises the event.
		/// </summary>
		public string ImageCloudURL { get => pImageCloudURL; set { if (pImageCloudURL == null || !pImageCloudURL.Equals(value)) { pImageCloudURL = value; NotifyProperyChanged("ImageCloudURL"); } } }
		public int CategoryID { get => pCategoryID; set { if (pCategoryID != value) { pCategoryID = value; NotifyProperyChanged("CategoryID"); } } }
		public int ParentID { get => pParentID; set { if (pParentID != value) { pParentID = value; NotifyProperyChanged("ParentID"); } } }
		public int PriorityID { get => pPriorityID; set { if (pPriorityID != value) { pPriorityID = value; NotifyProperyChanged("PriorityID"); } } }
		public int PetID { get => pPetID; set { if (pPetID != value) { pPetID = value; NotifyProperyChanged("PetID"); } } }
		public string Preview { get => pPreview; set { if (pPreview != value) { pPreview = value; NotifyProperyChanged("Preview"); } } }
		public VitaPostViewLayout ViewLayout { get => pViewLayout; set { if (pViewLayout != value) { pViewLayout = value; NotifyProperyChanged("ViewLayout"); } } }
		public string Extra { get => pExtra; set { if (pExtra != value) { pExtra = value; NotifyProperyChanged("Extra"); } } }

		public int AgreeVotes { get => pAgreeVotes; set { if (pAgreeVotes != value) { pAgreeVotes = value; NotifyProperyChanged("AgreeVotes"); } } }
		public int DesagreeVotes { get => pDesagreeVotes; set { if (pDesagreeVotes != value) { pDesagreeVotes = value; NotifyProperyChanged("DesagreeVotes"); } } }
		public int Agree { get => pAgree; set { if (pAgree != value) { pAgree = value; NotifyProperyChanged("Agree"); } } }
		public int Desagree { get => pDesagree; set { if (pDesagree != value) { pDesagree = value; NotifyProperyChanged("Desagree"); } } }

		#region IMergeableItem
		/// <summary>
		/// Key is the decimal text of ID, so ID 42 gives "42" and an unset item gives "0".
		/// </summary>
		public string MergeableKey => ID.ToString();

		/// <summary>
		/// Copies only some fields from a VitaPostItem; ID, Info, ImageCloudURL, ParentID,
		/// PriorityID and Preview keep their current values. Any other item type is rejected with
		/// false and nothing changes.
		/// </summary>
		public bool Merge(IMergeableItem newItem)
		{
			if (newItem is VitaPostItem)
			{
				VitaPostItem newPost = (VitaPostItem)newItem;
				PostRead = newPost.PostRead;
				Date = newPost.Date;
				Title = newPost.Title;
				Comment = newPost.Comment;
				ImageID = newPost.ImageID;
				CategoryID = newPost.CategoryID;
				PetID = newPost.PetID;
				ViewLayout = newPost.ViewLayout;
				Extra = newPost.Extra;
				AgreeVotes = newPost.AgreeVotes;
				DesagreeVotes = newPost.DesagreeVotes;
				Agree = newPost.Agree;
				Desagree = newPost.Desagree;
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		/// <summary>
		/// A null or empty code picks the layout from the image flag: VPVLNormal with an image,
		/// VPVLNormalText without one. A non-empty code must match one of the cases exactly, case
		/// included; any other code, such as "weekly_report" or "XYZ", falls back to VPVLNormal
		/// whatever the image flag is.
		/// </summary>
		public static VitaPostViewLayout ChoseLayout(string ViewLayout, bool HaveImage)
		{
			VitaPostViewLayout vpvl = VitaPostViewLayout.VPVLNormal;
			if (String.IsNullOrEmpty(ViewLayout))
			{
				if (!HaveImage) vpvl = VitaPostViewLayout.VPVLNormalText;
			}
			else
			{
				switch (ViewLayout)
				{
					case "WEEKLY_REPORT":
						vpvl = VitaPostViewLayout.VPVLWeeklyReport;
						break;
					case "WEEKLY_GOAL_0":
						vpvl = VitaPostViewLayout.WEEKLY_GOAL_0;
						break;
					case "WEEKLY_GOAL_1":
						vpvl = VitaPostViewLayout.WEEKLY_GOAL_1;
						break;
					case "WEEKLY_GOAL_2":
						vpvl = VitaPostViewLayout.WEEKLY_GOAL_2;
						break;
					case "WEEKLY_GOAL_3":
						vpvl = VitaPostViewLayout.WEEKLY_GOAL_3;
						break;
					case "PET_REGISTERED":
						vpvl = VitaPostViewLayout.VPVLPetRegistration;
						break;
					case "IMAGE_CHANGED":
						vpvl = VitaPostViewLayout.VPVLImageChanged;
						break;
					case "STATUS_MESSAGE_SUN":
						vpvl = VitaPostViewLayout.VPVLStatusMessage_SUN;
						break;
					case "STATUS_MESSAGE_SLEEP":
						vpvl = VitaPostViewLayout.VPVLStatusMessage_SLEEP;
						break;
					case "STATUS_MESSAGE_WALK":
						vpvl = VitaPostViewLayout.VPVLStatusMessage_WALK;
						break;
					case "STATUS_MESSAGE_RUN":
						vpvl = VitaPostViewLayout.VPVLStatusMessage_RUN;
						break;
					case "STATUS_MESSAGE_STEPS":
						vpvl = VitaPostViewLayout.VPVLStatusMessage_STEPS;
						break;
					case "ONLY_IMAGE_PET_CARE_PROTECTION":
						vpvl = VitaPostViewLayout.VPVLOnlyImage_PetProtection;
						break;
					case "ONLY_IMAGE_FAUNALIFE":
						vpvl = VitaPostViewLayout.VPVLOnlyImage_FaunaLife;
						break;
				}
			}
			return vpvl;
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Internal rather than private, so other code in the same assembly can also raise
		/// PropertyChanged for this item.
		/// </summary>
		internal void NotifyProperyChanged(string propertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
