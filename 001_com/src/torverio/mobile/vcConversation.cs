using System;
using Widgets = com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Chat screen for one conversation with another user. The static OtherUser or Conversation
	/// setter must be called before the window opens, because OnStart reads pOtherUser straight
	/// away.
	/// </summary>
	public class vcConversation : com.zalvono.ui.BaseView
	{
		#region Private attributes
		/// <summary>
		/// Static, so the values set through the static setters survive until the next instance is
		/// created and started.
		/// </summary>
		private static SocialUserItem pOtherUser;
		private static SocialConversationItem pConversation;
		/// <summary>
		/// Time of the last reload, checked by OnResume. It is set back to DateTime.MinValue to
		/// force a reload on the next resume.
		/// </summary>
		private DateTime pLastConversationUpdate;
		private KMClient pKMClient;
		/// <summary>
		/// Keyed list backing lvChat. Items are looked up and removed by message ID, so IDs must be
		/// unique within the list.
		/// </summary>
		private com.zalvono.ui.MergeableList<SocialMessageItem> messages;
		#endregion

		#region Static attributes
		/// <summary>
		/// Opening a chat by user starts with no known conversation. LoadConversation then looks it
		/// up in the local database by user ID.
		/// </summary>
		static public SocialUserItem OtherUser
		{ set 
			{ 
				// The conversation is cleared here, so a conversation set earlier is not kept for
				// a different user.
				pOtherUser = value;
				pConversation = null;
			}
		}

		/// <summary>
		/// Opening a chat by conversation also fixes the other user from that conversation. Setting
		/// null leaves pOtherUser and the open-conversation marker unchanged.
		/// </summary>
		static public SocialConversationItem Conversation
		{ set
			{
				pConversation = value;

				// Set the actual open conversation in KMSocial !!
				// With this information, we can decide wheter or not to send a new message notification 
				if (pConversation != null){
					KMSocial.ActualOpenConversation = pConversation.ID;
					pOtherUser = pConversation.User;
				}
			}
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// When the keyboard opens while the last row is showing, the list scrolls down again so
		/// the newest message stays in view.
		/// </summary>
		private void Window_OnKeyboardStatusChanged(bool visible)
		{
			// The scroll only happens if the user was already at the bottom. Someone reading older
			// messages is not moved.
			if (visible && lvChat.GetLastVisiblePoint() == lvChat.ItemsSource.Count - 1)
			{
				// The 200 ms delay lets the layout shrink for the keyboard before scrolling;
				// scrolling at once would use the old height.
				RunDeferer(() => 
				{
					lvChat.ScrollToBottom(false);
				}, 200);
			}
		}

		/// <summary>
		/// Raised for messages in any conversation. Only the open one is reloaded.
		/// </summary>
		private void KMSocial_OnSocialMessageReceived(int conversationID)
		{
			if(pConversation != null && conversationID == pConversation.ID)
			{
				LoadConversation();
			}
		}

		/// <summary>
		/// Long press copies the message text. Date separator rows have no message text, so they
		/// are skipped.
		/// </summary>
		private void LvChat_OnItemLongPress(object sender, int position, object item)
		{
			if (item is SocialMessageItem)
			{
				var message = (SocialMessageItem)item;
				if (!message.IsDateSeparator) 
				{
					// Copy text to memory
					com.zalvono.ui.ZALVONOApplication.GetInstance().SetClipboardText(message.Text);
				}
			}
		}

		/// <summary>
		/// Keeps the send button look and the character counter in step with the text box.
		/// </summary>
		private void TbMessage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Text")
			{
				// Button state
				if (tbMessage.Text.Replace("\n", "").Replace("\r", "").Length == 0)
					btnSendMessage.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
				else
					btnSendMessage.State = com.zalvono.ui.Widgets.enumCurrentState.csSelected;

				// Counter
				tvCharCounter.Text = tbMessage.Text.Length + "/255";
			}
		}

		private void BtnSendMessage_Click(object sender, System.EventArgs e)
		{
			SendMessage();
		}

		/// <summary>
		/// Chooses the row control for each item: a date separator, or a mine/other row, each with
		/// or without a story reply.
		/// </summary>
		private void LvChat_OnItemTemplateSelection(object sender, com.zalvono.ui.Widgets.ItemChooserEventArgs e)
		{
			if (e.DataContext is SocialMessageItem) 
			{
				var message = (SocialMessageItem)e.DataContext;
				if (message.IsDateSeparator)
					e.ControlType = typeof(rowMessageDateSeparator);
				else if (message.IsActualUserMessage)
				{
					if (message.IsReplyStory)
						e.ControlType = typeof(rowMyMessageReply);
					else
						e.ControlType = typeof(rowMyMessage);
				}
				else
				{
					if (message.IsReplyStory)
						e.ControlType = typeof(rowOtherMessageReply);
					else
						e.ControlType = typeof(rowOtherMessage);
				}
			}

			// Marked handled for every item, including ones that are not a SocialMessageItem; for
			// those no ControlType is chosen here.
			e.Handled = true;
		}

		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			CloseWindow();
		}

		/// <summary>
		/// Shows a bottom-aligned sheet with "report" and "block" entries, sliding in over 0.2 s.
		/// </summary>
		private void BtnOptions_Click(object sender, EventArgs e)
		{
			var lOptions = new com.zalvono.ui.DialogOptions();
			lOptions.Animated = true;
			lOptions.AnimationDurationInSec = 0.2;
			lOptions.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;

			var optionsDlg = new dialogOptions_DT();
			optionsDlg.Text1 = CommonGetTText("report");			
			optionsDlg.ShowSeparator2 = true;
			optionsDlg.Text2 = CommonGetTText("block");

			ShowDialog(typeof(dialogOptions), optionsDlg, lOptions);
		}

		/// <summary>
		/// Image callbacks may come from a loader thread, so all view changes are sent to the UI
		/// thread.
		/// </summary>
		private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				// On failure the default avatar is shown in place of the photo.
				ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			});
			Console.WriteLine("viewPetRenronix - Error downloading user image.");
		}

		private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivUserImage.SetBitmap(result.Resource);
				ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
				ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
			});
		}

		private void pILResultPet_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			});
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		private void pILResultPet_OnCompletationEvent(com.zalvono.ui.ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SetBitmap(result.Resource);
				ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
				ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
			});
		}

		#endregion

		#region Constructor & initialization

		/// <summary>
		/// CreateViewComponents must run first. The lookups below find widgets by the InstanceName
		/// strings it assigns, so renaming a field or an InstanceName alone breaks the lookup.
		/// </summary>
		public vcConversation()
		{
			CreateViewComponents();
			btnBack = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>(nameof(btnBack));
			ivUserImageDefault = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>(nameof(ivUserImageDefault));
			ivUserImage = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>(nameof(ivUserImage));
			ivPetImageDefault = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>(nameof(ivPetImageDefault));
			ivPetImage = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>(nameof(ivPetImage));
			tvName = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>(nameof(tvName));
			btnOptions = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>(nameof(btnOptions));
			lvChat = FindViewByInstanceName<com.zalvono.ui.Widgets.ListView>(nameof(lvChat));
			btnScrollToBottom = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>(nameof(btnScrollToBottom));
			msgCount = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>(nameof(msgCount));
			panelMessage = FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>(nameof(panelMessage));
			gvMessageForm = FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>(nameof(gvMessageForm));
			tbMessage = FindViewByInstanceName<com.zalvono.ui.Widgets.TextArea>(nameof(tbMessage));
			tvCharCounter = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>(nameof(tvCharCounter));
			btnSendMessage = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>(nameof(btnSendMessage));
		}

		/// <summary>
		/// The list is created here rather than in OnStart, so messages already loaded are kept if
		/// the window starts again.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			messages = new com.zalvono.ui.MergeableList<SocialMessageItem>();

			// AttachEvents subscribes to KMSocial. OnDestroy removes that subscription, so the two
			// must stay paired.
			Window.OnKeyboardStatusChanged += Window_OnKeyboardStatusChanged;
			AttachEvents();
		}

		/// <summary>
		/// Binds the list and header. When the user has neither an image ID nor a cloud URL, no
		/// download is started and the default picture is shown.
		/// </summary>
		public override void OnStart()
		{
			lvChat.ItemsSource = messages;
			tvName.Text = pOtherUser.Nickname;

			if (pOtherUser.ImageID.HasValue || !string.IsNullOrEmpty(pOtherUser.ImageCloudURL))
				LoadUserImage();
			else
			{
				ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			}

			if (pOtherUser.PetImageID.HasValue || !string.IsNullOrEmpty(pOtherUser.PetImageCloudURL))
				LoadPetImage();
			else
			{
				ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			}
		}

		/// <summary>
		/// Reloads only when more than 30 seconds have passed since the last load. The first resume
		/// always loads, because pLastConversationUpdate starts at DateTime.MinValue.
		/// </summary>
		public override void OnResume()
		{
			if (DateTime.Now.Subtract(pLastConversationUpdate).TotalSeconds > 30)
			{
				LoadConversation();
			}
		}

		public override void OnPause()
		{
		}

		/// <summary>
		/// Unsubscribes from KMSocial and the image loaders, so a closed window gets no more
		/// callbacks. It also clears the open-conversation marker, so notifications are shown
		/// again.
		/// </summary>
		public override void OnDestroy()
		{
			pKMClient.KMSocial.OnSocialMessageReceived -= KMSocial_OnSocialMessageReceived;
			KMSocial.ActualOpenConversation = null;

			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
				pILResult = null;
			}

			if (pILResultPet != null)
			{
				pILResultPet.OnCompletationEvent -= pILResultPet_OnCompletationEvent;
				pILResultPet.OnDownloadError -= pILResultPet_OnDownloadError;
				pILResultPet = null;
			}

			// Forces a full reload if this instance is resumed again.
			pLastConversationUpdate = DateTime.MinValue;
		}

		#endregion


		#region Private methods

        /// <summary>
        /// Row types are registered before the template selector is attached, so the list can
        /// create every type the selector returns.
        /// </summary>
        private void AttachEvents()
		{
			pKMClient.KMSocial.OnSocialMessageReceived += KMSocial_OnSocialMessageReceived;

			btnBack.Click += BtnBack_Click;

			lvChat.Register(typeof(rowMyMessage));
			lvChat.Register(typeof(rowMyMessageReply));
			lvChat.Register(typeof(rowOtherMessage));
			lvChat.Register(typeof(rowOtherMessageReply));
			lvChat.Register(typeof(rowMessageDateSeparator));
			lvChat.OnItemTemplateSelection += LvChat_OnItemTemplateSelection;
			lvChat.OnItemLongPress += LvChat_OnItemLongPress;

			btnSendMessage.Click += BtnSendMessage_Click;
			tbMessage.PropertyChanged += TbMessage_PropertyChanged;

			btnOptions.Click += BtnOptions_Click;
		}

		/// <summary>
		/// Shows saved messages first, then asks the server for messages newer than the last saved
		/// one.
		/// </summary>
		private void LoadConversation()
		{
			// Stamped before the request, so a resume within 30 seconds does not start a second
			// request while this one runs.
			pLastConversationUpdate = DateTime.Now;
			// When the list already has messages, the request runs quietly and shows only errors.
			// Otherwise a full-page loader covers the empty screen.
			bool lAnyMessage = messages.Count > 0;

			// With no known conversation, the local database is looked up by user ID. It may still
			// return null for a first chat, and then nothing local is loaded.
			if (pConversation == null) pConversation = pKMClient.KMLocalDB.GetConversationByUserID(pOtherUser.ID);

			// Saved messages are read only while the list is empty. Later reloads only merge
			// server messages, so saved rows are not added twice.
			if (pConversation != null && messages.Count == 0) // Load local messages if available
			{
				var lLocalMessages = pKMClient.KMLocalDB.GetMessagesForConversation(pConversation.ID);
				if (lLocalMessages.Count > 0)
				{
					messages.BeginEdit(false);
					messages.AddOrMergeRange(lLocalMessages, false);
					messages.EndEdit();

					RunOnUIThread(() => 
					{
						lvChat.ScrollToBottom(false);	
					});

					lAnyMessage = true;
				}
			}

			var lHTTPGetConversation = new httpGetConversation()
			{
                OtherID = pOtherUser.ID,
				LastLocalMessageDate = pConversation == null ? null : pKMClient.KMLocalDB.GetLastMessageDateForConversation(pConversation.ID)
            };
			lHTTPGetConversation.OnComplete += HTTPGetConversation_OnComplete;

			if (lAnyMessage)
				StartTask(lHTTPGetConversation, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
			else
				StartTask(lHTTPGetConversation, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		/// <summary>
		/// Merges server messages into the list. It also updates and stores the conversation
		/// summary from the last message in the response.
		/// </summary>
		private void HTTPGetConversation_OnComplete(Object sender)
		{
			var HTTPGetConversation = (httpGetConversation)sender;

			if (HTTPGetConversation.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
			{
				var lResponse = HTTPGetConversation.Result.Data;

				if (lResponse.Result == enumGetConversation.RETURN_SUCCESS && lResponse.Messages != null && lResponse.Messages.Count > 0)
				{
					if (pConversation != null)
					{
						pConversation.BeginEdit("UpdateWithResponse");
						// The last element is taken as the newest, which relies on the server
						// returning messages in date order.
						pConversation.LastMessageDate = lResponse.Messages[lResponse.Messages.Count - 1].Date;
						pConversation.LastMessageText = lResponse.Messages[lResponse.Messages.Count - 1].Text;
						// The conversation is open on screen, so its last message is marked as
						// read.
						pConversation.LastMessageIsToRead = false;
						pConversation.EndEdit();

						pKMClient.KMLocalDB.InsertOrUpdateSocialConversation(pConversation);
					}

					// Read before merging. Once new rows are added the last visible row is no
					// longer the last item, and the check would always fail.
					bool lScrollToBottom = lvChat.GetLastVisiblePoint() == lvChat.ItemsSource.Count - 1;

					RunOnUIThread(() => 
					{
						messages.BeginEdit(false);
						messages.AddOrMergeRange(lResponse.Messages, false);
						messages.EndEdit();
						if (lScrollToBottom) lvChat.ScrollToBottom(false);
					});

				}
			}
			else
			{
				// Keep old conversation
				pLastConversationUpdate = DateTime.MinValue;
			}
		}

		/// <summary>
		/// Adds the message to the list at once under a temporary GUID. It then sends the message,
		/// and HTTPSendMessage_OnComplete swaps the row for the server copy.
		/// </summary>
		private void SendMessage()
		{
			var lMessageText = tbMessage.Text;
			// Rejects empty text, text that is only spaces, text that is only line breaks, and
			// text over 255 characters. Text mixing only spaces and line breaks still passes.
			if (string.IsNullOrEmpty(lMessageText) || lMessageText.Replace(" ", "").Length == 0 || lMessageText.Length > 255 || lMessageText.Replace("\n", "").Replace("\r", "").Length == 0)
				return;

			// Read before the new rows are added, for the same reason as in
			// HTTPGetConversation_OnComplete.
			bool scrollToBottom = lvChat.GetLastVisiblePoint() == lvChat.ItemsSource.Count - 1;

			// Create a local message identifier
			string lLocalID = Guid.NewGuid().ToString();
			var lSentMessage = new SocialMessageItem()
			{
				ID = lLocalID,
				Text = lMessageText,
				Date = DateTime.Now,
				IsActualUserMessage = true,
				Read = false
			};

			// A date separator is added when the list is empty or the last item is from an earlier
			// day.
			if (messages.Count == 0 || messages[messages.Count - 1].Date.Date != DateTime.Today)
			{
				var lCurrentDateSeparator = new SocialMessageItem()
				{
					ID = DateTime.Today.Ticks.ToString(),
					Date = DateTime.Today,
					IsDateSeparator = true,
				};

				// The separator is added before the message, so it shows above it in the same
				// edit.
				messages.BeginEdit(false);
				messages.AddOrMerge(lCurrentDateSeparator);
				messages.AddOrMerge(lSentMessage);
				messages.EndEdit();
			}
			else
			{
				messages.BeginEdit(false);
				messages.AddOrMerge(lSentMessage);
				messages.EndEdit();
			}

			if(scrollToBottom) lvChat.ScrollToBottom(false);

			// Clear textarea with message
			tbMessage.Text = "";

			var lHTTPSendMessage = new httpSendMessage()
			{
                OtherID = pOtherUser.ID,
				MessageText = lMessageText,
                MessageLocalID = lLocalID,
            };
			lHTTPSendMessage.OnComplete += HTTPSendMessage_OnComplete;
			// No UI option is passed, so no loader is shown. A failure only marks the row with
			// SendError.
			StartTask(lHTTPSendMessage, null);
		}

		/// <summary>
		/// On success the row keyed by the temporary GUID is replaced by a clone carrying the
		/// server message ID. Then the conversation summary and the message are saved locally.
		/// </summary>
		private void HTTPSendMessage_OnComplete(Object sender)
		{
			var HTTPSendMessage = (httpSendMessage)sender;

			if (HTTPSendMessage.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
			{
				if (HTTPSendMessage.Result.Data.Result == enumSendMessage.RETURN_SUCCESS)
				{
					// Update ui messages list
					messages[HTTPSendMessage.MessageLocalID].SendError = false;
					// The clone is made before the UI-thread removal below, which drops the row
					// keyed by the local ID.
					var sentMessage = messages[HTTPSendMessage.MessageLocalID].Clone(HTTPSendMessage.Result.Data.MessageID);

					RunOnUIThread
					(
						() =>
						{
							messages.BeginEdit(false);
							messages.RemoveKey(HTTPSendMessage.MessageLocalID);
							messages.AddOrMerge(sentMessage);
							messages.EndEdit();
						}
					);

					// Store data in bd ...
					if (pConversation == null)
					{
						var lConversationItem = new SocialConversationItem()
						{
							ID = HTTPSendMessage.Result.Data.ConversationID,
							LastMessageDate = sentMessage.Date.ToUniversalTime(),
							LastMessageText = sentMessage.Text.Length > 50 ? sentMessage.Text.Substring(0, 50) : sentMessage.Text,
							LastMessageIsToRead = false
						};
						pKMClient.KMLocalDB.InsertOrUpdateSocialConversation(lConversationItem);
						// Kept, so later sends in this window update this conversation instead of
						// creating another.
						pConversation = lConversationItem;
					}
					else
					{
						pConversation.BeginEdit("HTTPSendMessage_OnComplete");
						pConversation.LastMessageDate = sentMessage.Date.ToUniversalTime();
						pConversation.LastMessageText = sentMessage.Text.Length > 50 ? sentMessage.Text.Substring(0, 50) : sentMessage.Text;
						pConversation.LastMessageIsToRead = false;
						pConversation.EndEdit();

						pKMClient.KMLocalDB.InsertOrUpdateSocialConversation(pConversation);
					}

					// pConversation is not null here, because both branches above set it.
					pKMClient.KMLocalDB.InsertSocialMessage(pConversation.ID, sentMessage);
				}
				else
				{
					// Both server rejection and transport failure leave the local row in place,
					// marked with SendError.
					messages[HTTPSendMessage.MessageLocalID].SendError = true;
				}
			}
			else
			{
				// Error
				messages[HTTPSendMessage.MessageLocalID].SendError = true;
			}
		}

		/// <summary>
		/// If the image is cached (Ready), it is shown at once. Otherwise the handlers are attached
		/// before Start, so a quick completion is not missed.
		/// </summary>
		private void LoadUserImage()
		{
			pILResult = com.zalvono.ui.ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.ImageUrl(pOtherUser.ImageID, pOtherUser.ImageCloudURL, "small"));
			if (pILResult.State == com.zalvono.ui.CurrentState.Ready)
			{
				RunOnUIThread(() =>
				{
					ivUserImage.SetBitmap(pILResult.Resource);
					ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
					ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				});
			}
			else
			{
				pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
				pILResult.OnDownloadError += pILResult_OnDownloadError;
				pILResult.Start();
			}
		}

		/// <summary>
		/// Same flow as LoadUserImage, for the small pet picture drawn over the avatar.
		/// </summary>
		private void LoadPetImage()
		{
			pILResultPet = com.zalvono.ui.ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.ImageUrl(pOtherUser.PetImageID, pOtherUser.PetImageCloudURL, "small"));
			if (pILResultPet.State == com.zalvono.ui.CurrentState.Ready)
			{
				RunOnUIThread(() =>
				{
					ivPetImage.SetBitmap(pILResultPet.Resource);
					ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
					ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				});
			}
			else
			{
				pILResultPet.OnCompletationEvent += pILResultPet_OnCompletationEvent;
				pILResultPet.OnDownloadError += pILResultPet_OnDownloadError;
				pILResultPet.Start();
			}
		}
		#endregion


		#region Image loading attributes

		/// <summary>
		/// Held so OnDestroy can detach the handlers from a download still running.
		/// </summary>
		private com.zalvono.ui.ILResult pILResult = null;
		private com.zalvono.ui.ILResult pILResultPet = null;
		#endregion

		#region WYSIWYG editor members

		protected com.zalvono.ui.Widgets.Button btnBack;
		protected com.zalvono.ui.Widgets.ImageView ivUserImageDefault;
		protected com.zalvono.ui.Widgets.ImageView ivUserImage;
		protected com.zalvono.ui.Widgets.ImageView ivPetImageDefault;
		protected com.zalvono.ui.Widgets.ImageView ivPetImage;
		protected com.zalvono.ui.Widgets.TextView tvName;
		protected com.zalvono.ui.Widgets.Button btnOptions;
		protected com.zalvono.ui.Widgets.ListView lvChat;
		protected com.zalvono.ui.Widgets.Button btnScrollToBottom;
		protected com.zalvono.ui.Widgets.TextView msgCount;
		protected com.zalvono.ui.Widgets.Panel panelMessage;
		protected com.zalvono.ui.Widgets.GridView gvMessageForm;
		protected com.zalvono.ui.Widgets.TextArea tbMessage;
		protected com.zalvono.ui.Widgets.TextView tvCharCounter;
		protected com.zalvono.ui.Widgets.Button btnSendMessage;
		#endregion

		#region WYSIWYG editor functions

        /// <summary>
        /// Builds the widget tree. Every InstanceName set here must match a field name looked up in
        /// the constructor.
        /// </summary>
        private void CreateViewComponents()
		{
			RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // Sizes below are laid out against a 320x568 portrait design.
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";

            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			var vc_c_hyhvgtek = new Widgets.GridView();

			vc_c_hyhvgtek.SuspendLayout();
			var crow_zjhfawla = new com.zalvono.ui.RowDefinition();
			// Outer grid: a 50-unit header row, then the chat area filling the rest.
			crow_zjhfawla.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			vc_c_hyhvgtek.RowDefinitions.Add(crow_zjhfawla);
			var crow_vvrxabrd = new com.zalvono.ui.RowDefinition();
			crow_vvrxabrd.Height = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			vc_c_hyhvgtek.RowDefinitions.Add(crow_vvrxabrd);
			vc_c_hyhvgtek.ShowCellGrid = false;
			vc_c_hyhvgtek.ClipChildren = true;
			vc_c_hyhvgtek.IsLoading = false;
			vc_c_hyhvgtek.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek.LoadingPerc = 0;
			var vc_c_hyhvgtek_c_sfxvntms = new Widgets.GridView();

			vc_c_hyhvgtek_c_sfxvntms.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms.ShowCellGrid = false;
			// Header columns: back button 50, avatar 48, name filling the rest, options 50.
			var ccol_gmlfpmef = new com.zalvono.ui.ColDefinition();
			ccol_gmlfpmef.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			vc_c_hyhvgtek_c_sfxvntms.ColDefinitions.Add(ccol_gmlfpmef);
			var ccol_clestnsx = new com.zalvono.ui.ColDefinition();
			ccol_clestnsx.Width = new com.zalvono.ui.GridLength(48, com.zalvono.ui.GridLengthType.DependantPixel);
			vc_c_hyhvgtek_c_sfxvntms.ColDefinitions.Add(ccol_clestnsx);
			var ccol_uxslsbaf = new com.zalvono.ui.ColDefinition();
			ccol_uxslsbaf.Width = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			vc_c_hyhvgtek_c_sfxvntms.ColDefinitions.Add(ccol_uxslsbaf);
			var ccol_uzkifbdm = new com.zalvono.ui.ColDefinition();
			ccol_uzkifbdm.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			vc_c_hyhvgtek_c_sfxvntms.ColDefinitions.Add(ccol_uzkifbdm);
			vc_c_hyhvgtek_c_sfxvntms.ClipChildren = true;
			vc_c_hyhvgtek_c_sfxvntms.IsLoading = false;
			vc_c_hyhvgtek_c_sfxvntms.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek_c_sfxvntms.LoadingPerc = 0;
			var vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy = new Widgets.Button();

			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.Title = "Button";
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IconMargin.Top = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IconMargin.Right = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IconMargin.Bottom = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IconMargin.Left = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.State = Widgets.enumCurrentState.csNormal;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Title = "Button";
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Icon = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.SourceID = "";
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.DisabledState.Icon = null;



			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.DisabledState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.DisabledState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.DisabledState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.HighlightedState.Icon = null;

			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.HighlightedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.HighlightedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.HighlightedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.SelectedState.Icon = null;

			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.SelectedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.SelectedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.SelectedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ImagePosition = Widgets.enumImagePosition.ipTop;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IconScale = Widgets.enumScaleMode.smScale;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ImageSize = 20;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.IsLoading = false;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.LoadingPerc = 0;
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.InstanceName = "btnBack";
			vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_ayiijwpy);
			var vc_c_hyhvgtek_c_sfxvntms_c_jpiieze = new Widgets.Circle();

			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.ShowShadow = false;
			// Circle drawn behind the 40-unit avatar in the same column, 44 units across, leaving
			// a 2-unit ring on each side.
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.OuterRay = 100;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.InnerRay = 0;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Layout.Col = 1;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Layout.Width = 44;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Layout.Height = 44;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.Style.ClassName = "secondary_255_fore";
			vc_c_hyhvgtek_c_sfxvntms_c_jpiieze.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_jpiieze);
			// The default picture and the downloaded one share the same cell. Code switches
			// between them with Visibility rather than swapping the bitmap.
			var vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx = new Widgets.ImageView();

			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.Source = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.Source.Path = "Resources\\Default\\default_user.png";
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.RenderBackColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.ScaleMode = Widgets.enumScaleMode.smCrop;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.MaskMode = Widgets.enumMaskMode.mmCircle;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.InstanceName = "ivUserImageDefault";
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.Layout.Col = 1;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.Layout.Width = 40;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.Layout.Height = 40;
			vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_jzuyjwjx);
			var vc_c_hyhvgtek_c_sfxvntms_c_zsyjes = new Widgets.ImageView();

			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.Source = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.Source.Path = "Resources\\Default\\default_user.png";
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.RenderBackColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.ScaleMode = Widgets.enumScaleMode.smCrop;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.MaskMode = Widgets.enumMaskMode.mmCircle;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.InstanceName = "ivUserImage";
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.Layout.Col = 1;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.Layout.Width = 40;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.Layout.Height = 40;
			vc_c_hyhvgtek_c_sfxvntms_c_zsyjes.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_zsyjes);
			var vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw = new Widgets.ImageView();

			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Source = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Source.Path = "Resources\\Default\\default_pet.png";
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.RenderBackColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.ScaleMode = Widgets.enumScaleMode.smCrop;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.MaskMode = Widgets.enumMaskMode.mmCircle;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.InstanceName = "ivPetImageDefault";
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Layout.Col = 1;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Layout.Width = 20;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Layout.Height = 20;
			// A 20-unit pet picture with a 14-unit top and left margin, overlapping the lower
			// right part of the 40-unit avatar.
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Layout.Margin.Top = 14;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.Layout.Margin.Left = 14;
			vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_kejxqyqw);
			var vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn = new Widgets.ImageView();

			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Source = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Source.Path = "Resources\\Default\\default_pet.png";
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.RenderBackColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.ScaleMode = Widgets.enumScaleMode.smCrop;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.MaskMode = Widgets.enumMaskMode.mmCircle;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.InstanceName = "ivPetImage";
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Layout.Col = 1;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Layout.Width = 20;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Layout.Height = 20;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Layout.Margin.Top = 14;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.Layout.Margin.Left = 14;
			vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_hzncvncn);
			var vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq = new Widgets.TextView();

			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.SuspendLayout();
			// Design-time placeholder. OnStart replaces it with the other user's nickname.
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Text = "Volchok";
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.AutoSize = false;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.InstanceName = "tvName";
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Layout.Col = 2;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Layout.Margin.Top = 5;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Layout.Margin.Right = 5;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Layout.Margin.Bottom = 5;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Layout.Margin.Left = 5;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_jxfvwyoq);
			var vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo = new Widgets.Button();

			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.SuspendLayout();
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.Title = "Button";
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IconMargin.Top = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IconMargin.Right = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IconMargin.Bottom = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IconMargin.Left = 4;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.State = Widgets.enumCurrentState.csNormal;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Title = "Button";
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Icon = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Icon.Path = "Resources\\Social\\options.png";
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.SourceID = "";
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.DisabledState.Icon = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.DisabledState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.DisabledState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.DisabledState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.HighlightedState.Icon = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.HighlightedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.HighlightedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.HighlightedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.SelectedState.Icon = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.SelectedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.SelectedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.SelectedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ImagePosition = Widgets.enumImagePosition.ipTop;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IconScale = Widgets.enumScaleMode.smScale;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ImageSize = 32;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.IsLoading = false;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.LoadingPerc = 0;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.InstanceName = "btnOptions";
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.Layout.Col = 3;
			vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo.ResumeLayout(true);

			vc_c_hyhvgtek_c_sfxvntms.Children.Add(vc_c_hyhvgtek_c_sfxvntms_c_hbikkjyo);
			vc_c_hyhvgtek_c_sfxvntms.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_sfxvntms.Style.HintColor = null;
			vc_c_hyhvgtek_c_sfxvntms.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_sfxvntms.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			vc_c_hyhvgtek_c_sfxvntms.Style.ClassName = "primary_255_back";
			vc_c_hyhvgtek_c_sfxvntms.ResumeLayout(true);

			vc_c_hyhvgtek.Children.Add(vc_c_hyhvgtek_c_sfxvntms);
			var vc_c_hyhvgtek_c_opvrdhgb = new Widgets.GridView();

			vc_c_hyhvgtek_c_opvrdhgb.SuspendLayout();
			var crow_erghjeir = new com.zalvono.ui.RowDefinition();
			crow_erghjeir.Height = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			vc_c_hyhvgtek_c_opvrdhgb.RowDefinitions.Add(crow_erghjeir);
			var crow_deyfeodp = new com.zalvono.ui.RowDefinition();
			crow_deyfeodp.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			// The bottom row grows by the footer safe area, so the list ends above the message
			// panel on devices with a bottom inset.
			crow_deyfeodp.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
			vc_c_hyhvgtek_c_opvrdhgb.RowDefinitions.Add(crow_deyfeodp);
			vc_c_hyhvgtek_c_opvrdhgb.ShowCellGrid = false;
			vc_c_hyhvgtek_c_opvrdhgb.ClipChildren = true;
			vc_c_hyhvgtek_c_opvrdhgb.IsLoading = false;
			vc_c_hyhvgtek_c_opvrdhgb.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek_c_opvrdhgb.LoadingPerc = 0;

			vc_c_hyhvgtek_c_opvrdhgb.Layout.Row = 1;
			var vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai = new Widgets.ListView();

			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.SuspendLayout();
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.PlayAudioTickOnRowChange = false;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.HideSelection = true;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.LoadingItemsTemplates = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.IsLoading = false;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.LoadingPerc = 0;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.InstanceName = "lvChat";
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.Layout.Margin.Bottom = 5;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.RowInteraction = true;
			vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai.ResumeLayout(true);

			vc_c_hyhvgtek_c_opvrdhgb.Children.Add(vc_c_hyhvgtek_c_opvrdhgb_c_bxjvogai);
			var vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr = new Widgets.Button();

			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.SuspendLayout();
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.Title = "Button";
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IconMargin.Top = 4;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IconMargin.Right = 4;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IconMargin.Bottom = 4;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IconMargin.Left = 4;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.State = Widgets.enumCurrentState.csNormal;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Title = "Button";
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Icon = new com.zalvono.ui.FileReference();
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Icon.Path = "Resources\\Buttons\\back_3.png";
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.SourceID = "";
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Style.HintColor = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.DisabledState.Icon = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.DisabledState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.DisabledState.Style.HintColor = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.DisabledState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.HighlightedState.Icon = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.HighlightedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.HighlightedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.HighlightedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.SelectedState.Icon = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.SelectedState.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.SelectedState.Style.HintColor = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.SelectedState.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ImagePosition = Widgets.enumImagePosition.ipTop;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IconScale = Widgets.enumScaleMode.smScale;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ImageSize = 32;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.CloseKeyboardOnTap = true;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.IsLoading = false;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.LoadingPerc = 0;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.InstanceName = "btnScrollToBottom";
			// Starts collapsed, like the msgCount badge below.
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr.ResumeLayout(true);

			vc_c_hyhvgtek_c_opvrdhgb.Children.Add(vc_c_hyhvgtek_c_opvrdhgb_c_xbpwmffr);
			var vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb = new Widgets.TextView();

			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.SuspendLayout();
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Text = "0";
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.AutoSize = false;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.InstanceName = "msgCount";
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.Width = 24;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.Height = 24;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.Margin.Bottom = 27;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.ForeColor2 = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.HintColor = null;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 10, 244, 31);
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.Opacity = 1F;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.TextVerticalAlignment = com.zalvono.ui.TextVerticalAlignment.Center;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.FontSize = 8;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.Style.CornerRadius = 12;
			vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb.ResumeLayout(true);

			vc_c_hyhvgtek_c_opvrdhgb.Children.Add(vc_c_hyhvgtek_c_opvrdhgb_c_gyqdbmfb);
			vc_c_hyhvgtek_c_opvrdhgb.ResumeLayout(true);

			vc_c_hyhvgtek.Children.Add(vc_c_hyhvgtek_c_opvrdhgb);
			vc_c_hyhvgtek.ResumeLayout(true);

			RootView.Children.Add(vc_c_hyhvgtek);
			var vc_c_fomixtpd = new Widgets.Panel();

			vc_c_fomixtpd.SuspendLayout();
			vc_c_fomixtpd.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
			vc_c_fomixtpd.ClipChildren = true;
			vc_c_fomixtpd.IsLoading = false;
			vc_c_fomixtpd.CloseKeyboardOnTap = true;
			vc_c_fomixtpd.LoadingPerc = 0;
			var vc_c_fomixtpd_c_tpmmwnny = new Widgets.LinearLayout();

			vc_c_fomixtpd_c_tpmmwnny.SuspendLayout();
			vc_c_fomixtpd_c_tpmmwnny.ClipChildren = true;
			vc_c_fomixtpd_c_tpmmwnny.Orientation = com.zalvono.ui.Orientation.Vertical;
			vc_c_fomixtpd_c_tpmmwnny.IsLoading = false;
			vc_c_fomixtpd_c_tpmmwnny.CloseKeyboardOnTap = true;
			vc_c_fomixtpd_c_tpmmwnny.LoadingPerc = 0;
			var vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr = new Widgets.GridView();

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.SuspendLayout();
			var ccol_yymoyrws = new com.zalvono.ui.ColDefinition();
			ccol_yymoyrws.Width = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.ColDefinitions.Add(ccol_yymoyrws);
			var ccol_nuqskfvy = new com.zalvono.ui.ColDefinition();
			ccol_nuqskfvy.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.ColDefinitions.Add(ccol_nuqskfvy);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.ShowCellGrid = false;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.ClipChildren = true;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.IsLoading = false;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.CloseKeyboardOnTap = true;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.LoadingPerc = 0;
			var vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt = new Widgets.TextArea();

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.SuspendLayout();
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Text = "";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Hint = "message";
			// The same 255 limit is used by the counter text and by SendMessage.
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.MaxLength = 255;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.HideKeyboard = false;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.HintMultilanguage = true;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.InstanceName = "tbMessage";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.MinHeight = 30;
			// The text area grows with its content from 30 up to 120 units.
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.MaxHeight = 120;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Margin.Top = 2;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Margin.Right = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Margin.Bottom = 2;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Margin.Left = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Padding.Top = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Padding.Right = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Padding.Bottom = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.Padding.Left = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.TextVerticalAlignment = com.zalvono.ui.TextVerticalAlignment.Center;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.FontSize = 9;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.Style.CornerRadius = 20;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt.ResumeLayout(true);

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Children.Add(vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_gaggdjyt);
			var vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj = new Widgets.TextView();

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.SuspendLayout();
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Text = "0/255";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.InstanceName = "tvCharCounter";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Layout.Margin.Top = 2;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Layout.Margin.Right = 8;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Layout.Margin.Bottom = 2;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Layout.Margin.Left = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.HintColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.Style.FontSize = 7;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj.ResumeLayout(true);

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Children.Add(vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_egpmxcsj);
			var vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu = new Widgets.Button();

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SuspendLayout();
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.Title = "Button";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IconMargin.Top = 4;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IconMargin.Right = 4;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IconMargin.Bottom = 4;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IconMargin.Left = 4;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.State = Widgets.enumCurrentState.csNormal;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Title = "Button";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Icon = null;
			// The normal state shows the disabled send look. TbMessage_PropertyChanged switches to
			// the selected state, shown with send_message_enabled, when there is text.
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.SourceID = "send_message_disabled";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 176, 78, 111);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Style.HintColor = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.DisabledState.Icon = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.DisabledState.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.DisabledState.Style.HintColor = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.DisabledState.Style.BackColor = new com.zalvono.ui.ARGBColor(180, 255, 0, 0);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.DisabledState.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.HighlightedState.Icon = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.HighlightedState.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.HighlightedState.Style.HintColor = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.HighlightedState.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SelectedState.Icon = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SelectedState.SourceID = "send_message_enabled";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SelectedState.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SelectedState.Style.HintColor = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.SelectedState.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ImagePosition = Widgets.enumImagePosition.ipTop;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IconScale = Widgets.enumScaleMode.smScale;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ImageSize = 40;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			// Tapping send keeps the keyboard open, so the user can keep typing.
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.CloseKeyboardOnTap = false;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.IsLoading = false;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.LoadingPerc = 0;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.InstanceName = "btnSendMessage";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.Layout.Col = 2;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.Layout.Margin.Right = 5;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu.ResumeLayout(true);

			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Children.Add(vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr_c_bvbqxceu);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.InstanceName = "gvMessageForm";
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Style.ForeColor2 = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Style.HintColor = null;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.Style.Opacity = 1F;
			vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr.ResumeLayout(true);

			vc_c_fomixtpd_c_tpmmwnny.Children.Add(vc_c_fomixtpd_c_tpmmwnny_c_wdjmoncr);
			vc_c_fomixtpd_c_tpmmwnny.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			vc_c_fomixtpd_c_tpmmwnny.RowDynamicHeight = true;
			vc_c_fomixtpd_c_tpmmwnny.ResumeLayout(true);

			vc_c_fomixtpd.Children.Add(vc_c_fomixtpd_c_tpmmwnny);
			vc_c_fomixtpd.InstanceName = "panelMessage";
			vc_c_fomixtpd.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			vc_c_fomixtpd.ResumeLayout(true);

			RootView.Children.Add(vc_c_fomixtpd);

            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;

			RootView.ResumeLayout(true);
		}

		#endregion
	}
}
