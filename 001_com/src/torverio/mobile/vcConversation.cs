/*
 * Runs a chat screen for one conversation with another user. The header shows that user's
 * nickname, avatar and pet picture, the list shows the messages, and a bottom text area sends new
 * ones. A caller must set the static OtherUser or Conversation before the view starts, because
 * OnStart reads pOtherUser with no null check. Messages load first from the local database and
 * then from an HTTP request that passes the date of the last stored message, and both sources are
 * merged into one keyed list. A sent message appears at once under a random local ID, and a
 * successful reply swaps it for the server's copy and stores it locally. The constructor builds
 * and finds the widgets, OnCreate subscribes the events, OnResume reloads when the last load is
 * over 30 seconds old, and OnDestroy detaches handlers and clears the open-conversation marker.
 */
using System;
using Widgets = com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class vcConversation : com.zalvono.ui.BaseView
	{
		#region Private attributes
		/// <summary>
		/// Static, so every instance of this view shares it, and it can be set before an instance
		/// exists. OnStart reads its nickname and image fields, and the HTTP requests read its ID,
		/// so it must be non-null once the view starts.
		/// </summary>
		private static SocialUserItem pOtherUser;
		/// <summary>
		/// Static, like pOtherUser. It stays null for a user with no known conversation.
		/// LoadConversation tries to fill it from the local database by user ID, and
		/// HTTPSendMessage_OnComplete creates it from the server's ConversationID after the first
		/// successful send.
		/// </summary>
		private static SocialConversationItem pConversation;
		/// <summary>
		/// Set when LoadConversation starts. DateTime.MinValue is the default value and is also set
		/// by OnDestroy and by a failed fetch, and it makes OnResume's 30-second check pass so the
		/// next resume reloads.
		/// </summary>
		private DateTime pLastConversationUpdate;
		private KMClient pKMClient;
		/// <summary>
		/// Keyed by message ID. The send path reads items with messages[localID] and swaps them
		/// with RemoveKey, and AddOrMerge merges an item whose key is already present rather than
		/// adding it twice.
		/// </summary>
		private com.zalvono.ui.MergeableList<SocialMessageItem> messages;
		#endregion

		#region Static attributes
		/// <summary>
		/// Write-only. Choosing a user also drops any previous conversation, so LoadConversation
		/// has to look the conversation up again in the local database by this user's ID.
		/// </summary>
		static public SocialUserItem OtherUser
		{ set 
			{ 
				pOtherUser = value;
				pConversation = null;
			}
		}

		/// <summary>
		/// Write-only. A null value clears pConversation but leaves pOtherUser and
		/// KMSocial.ActualOpenConversation as they were.
		/// </summary>
		static public SocialConversationItem Conversation
		{ set
			{
				pConversation = value;

				// Set the actual open conversation in KMSocial !!
				// With this information, we can decide wheter or not to send a new message notification 
				if (pConversation != null){
					KMSocial.ActualOpenConversation = pConversation.ID;
					// The user is taken from the conversation, so a caller that sets only
					// Conversation still gives OnStart a nickname and images to show.
					pOtherUser = pConversation.User;
				}
			}
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Scrolls only when the keyboard opens while the list is already at its last row, so a
		/// user who has scrolled up keeps their place. The scroll goes through RunDeferer with 200
		/// rather than running inside this callback.
		/// </summary>
		private void Window_OnKeyboardStatusChanged(bool visible)
		{
			// Example: with 10 items, a last visible point of 9 means the user is at the bottom
			// and the scroll runs. A point of 6 skips it.
			if (visible && lvChat.GetLastVisiblePoint() == lvChat.ItemsSource.Count - 1)
			{
				RunDeferer(() => 
				{
					lvChat.ScrollToBottom(false);
				}, 200);
			}
		}

		/// <summary>
		/// KMSocial raises this for any conversation. Only the one open here triggers a reload.
		/// While pConversation is still null (no message sent or loaded yet), incoming messages are
		/// ignored.
		/// </summary>
		private void KMSocial_OnSocialMessageReceived(int conversationID)
		{
			if(pConversation != null && conversationID == pConversation.ID)
			{
				LoadConversation();
			}
		}

		/// <summary>
		/// Copies the message text to the clipboard on a long press. Date separator rows are
		/// skipped, because the separators built in SendMessage carry only an ID and a date and no
		/// text.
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
		/// Runs on every property change of the text area, so it filters for the Text property.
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
		/// Picks one of the five row types registered in AttachEvents. Separators are checked
		/// first, then sender (own or other), then whether the message is a story reply. e.Handled
		/// is set even when the data context is not a SocialMessageItem, and in that case
		/// ControlType is left as it came in.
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

			e.Handled = true;
		}

		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			CloseWindow();
		}

		/// <summary>
		/// Shows the shared options dialog aligned to the bottom and animated over 0.2 seconds. Its
		/// two entries are localised through the "report" and "block" keys, and a separator is
		/// shown between them.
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
		/// Shows the default avatar in place of the failed one. The visibility change runs through
		/// RunOnUIThread, and the error is only written to the console.
		/// </summary>
		private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			});
			Console.WriteLine("viewPetRenronix - Error downloading user image.");
		}

		/// <summary>
		/// The default and real avatar views overlap in column 1 at the same 40×40 size, so this
		/// handler and the error handler each make exactly one of the two visible.
		/// </summary>
		private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivUserImage.SetBitmap(result.Resource);
				ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
				ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
			});
		}

		/// <summary>
		/// Same as the avatar error path, for the smaller pet picture that sits over the avatar.
		/// </summary>
		private void pILResultPet_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
				ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			});
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		/// <summary>
		/// Shows the downloaded pet bitmap and hides the default pet picture. The UI changes run
		/// through RunOnUIThread, as in the avatar handler.
		/// </summary>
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
		/// CreateViewComponents must run first, because each lookup below finds a widget by the
		/// InstanceName string given to it there. nameof ties each field name to that string, so
		/// renaming a field means renaming its InstanceName too, or the lookup fails.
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
		/// The client is fetched before AttachEvents, which subscribes to its KMSocial event. The
		/// message list is created here so it exists before OnStart binds it to lvChat.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			messages = new com.zalvono.ui.MergeableList<SocialMessageItem>();

			Window.OnKeyboardStatusChanged += Window_OnKeyboardStatusChanged;
			AttachEvents();
		}

		/// <summary>
		/// Needs pOtherUser to be set (see OtherUser and Conversation). A picture is requested when
		/// either a stored image ID or a cloud URL is present. Otherwise the bundled default is
		/// shown.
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
		/// Reloads only when more than 30 seconds have passed since the last load started. Example:
		/// a resume 10 seconds after a load does nothing. On the first resume the field still holds
		/// MinValue, so the difference is huge and the load runs.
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
		/// Detaches the handlers added in AttachEvents and the image loaders, and clears
		/// ActualOpenConversation so no conversation counts as open. The static pOtherUser and
		/// pConversation are left as they are.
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

			// Resetting the timestamp means that any later OnResume in this view will load again.
			pLastConversationUpdate = DateTime.MinValue;
		}

		#endregion


		#region Private methods

        /// <summary>
        /// Registers all five row templates before hooking the template selection handler, so every
        /// type the handler can return is known to the list.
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
		/// Stamps the time at the start, so the 30-second window in OnResume counts from the
		/// request and not from its reply. lAnyMessage decides which loader to show: the full-page
		/// loader appears only when there is nothing on screen yet.
		/// </summary>
		private void LoadConversation()
		{
			pLastConversationUpdate = DateTime.Now;
			bool lAnyMessage = messages.Count > 0;

			// Needed after OtherUser cleared the conversation. It can still be null for a user
			// this device has never chatted with.
			if (pConversation == null) pConversation = pKMClient.KMLocalDB.GetConversationByUserID(pOtherUser.ID);

			// Local messages are read only while the list is empty. Later calls, from received
			// messages or resumes, go straight to the HTTP request and merge into what is shown.
			if (pConversation != null && messages.Count == 0) // Load local messages if available
			{
				var lLocalMessages = pKMClient.KMLocalDB.GetMessagesForConversation(pConversation.ID);
				if (lLocalMessages.Count > 0)
				{
					messages.BeginEdit(false);
					messages.AddOrMergeRange(lLocalMessages, false);
					messages.EndEdit();

					// The scroll goes through RunOnUIThread, unlike the merge just above it.
					RunOnUIThread(() => 
					{
						lvChat.ScrollToBottom(false);	
					});

					lAnyMessage = true;
				}
			}

			// LastLocalMessageDate is null when no conversation is known. Otherwise it comes from
			// the local database, not from the in-memory list.
			var lHTTPGetConversation = new httpGetConversation()
			{
                OtherID = pOtherUser.ID,
				LastLocalMessageDate = pConversation == null ? null : pKMClient.KMLocalDB.GetLastMessageDateForConversation(pConversation.ID)
            };
			lHTTPGetConversation.OnComplete += HTTPGetConversation_OnComplete;

			// Example: on a reopened chat with stored messages, the request runs with the
			// error-only option so the existing list stays visible. On a new chat, the full-page
			// loader covers the screen until the reply arrives.
			if (lAnyMessage)
				StartTask(lHTTPGetConversation, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
			else
				StartTask(lHTTPGetConversation, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		/// <summary>
		/// Only a successful request with a success code and at least one message changes anything.
		/// A success with no messages keeps the timestamp. A failed request resets it to MinValue,
		/// so the next OnResume retries without waiting out the 30 seconds.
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
						// The last element of the response is taken as the newest message. Its
						// date and text become the conversation summary, which is then marked as
						// read.
						pConversation.LastMessageDate = lResponse.Messages[lResponse.Messages.Count - 1].Date;
						pConversation.LastMessageText = lResponse.Messages[lResponse.Messages.Count - 1].Text;
						pConversation.LastMessageIsToRead = false;
						pConversation.EndEdit();

						// Saves the updated summary to the local database.
						pKMClient.KMLocalDB.InsertOrUpdateSocialConversation(pConversation);
					}

					// Computed before the merge, because merging raises Count. Example: with 20
					// items and last visible point 19 the check is true now, but after 3 new items
					// it would compare 19 with 22 and fail.
					bool lScrollToBottom = lvChat.GetLastVisiblePoint() == lvChat.ItemsSource.Count - 1;

					// The merge and any scroll run together in one RunOnUIThread call, and
					// AddOrMergeRange merges messages whose keys are already in the list instead
					// of duplicating them.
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
		/// Rejects null or empty text, text of spaces only, text over 255 characters and text of
		/// line breaks only. For example, three spaces fail the second check and two newlines fail
		/// the last.
		/// </summary>
		private void SendMessage()
		{
			var lMessageText = tbMessage.Text;
			if (string.IsNullOrEmpty(lMessageText) || lMessageText.Replace(" ", "").Length == 0 || lMessageText.Length > 255 || lMessageText.Replace("\n", "").Replace("\r", "").Length == 0)
				return;

			// Taken before the new items are added, for the same reason as in
			// HTTPGetConversation_OnComplete: adding items raises Count.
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

			// A separator is added when the list is empty or the last item is from an earlier day.
			// Its ID is today's tick count, so every separator made on the same day has the same
			// key and AddOrMerge merges it instead of duplicating it.
			if (messages.Count == 0 || messages[messages.Count - 1].Date.Date != DateTime.Today)
			{
				var lCurrentDateSeparator = new SocialMessageItem()
				{
					ID = DateTime.Today.Ticks.ToString(),
					Date = DateTime.Today,
					IsDateSeparator = true,
				};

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

			// The scroll happens only if the user was at the bottom before the message was added.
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
			// No UI option is passed, unlike the loader options used in LoadConversation.
			StartTask(lHTTPSendMessage, null);
		}

		/// <summary>
		/// Has three outcomes. On success with a success code, the local item is replaced by a copy
		/// keyed with the server MessageID, and the conversation summary and message are saved. A
		/// failure code or a failed request only sets SendError on the local item.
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
					var sentMessage = messages[HTTPSendMessage.MessageLocalID].Clone(HTTPSendMessage.Result.Data.MessageID);

					RunOnUIThread
					(
						() =>
						{
							messages.BeginEdit(false);
							// The local-key item is removed and the server-keyed copy is added
							// inside one edit. The swap happens in one step, so the list is never
							// left with both or neither.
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

					// Runs after both branches above, when pConversation is certain to be
					// non-null.
					pKMClient.KMLocalDB.InsertSocialMessage(pConversation.ID, sentMessage);
				}
				else
				{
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
		/// Asks the loader for the "small" image URL built from the ID or cloud URL. If the result
		/// is already Ready, its bitmap is shown at once. Otherwise the handlers are attached
		/// before Start, so a result that completes quickly is not missed. OnDestroy detaches them.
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
		/// Same flow as LoadUserImage, for the pet picture, with its own result field and handlers.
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
		/// Kept as fields so OnDestroy can detach the handlers attached in LoadUserImage and
		/// LoadPetImage. They are set even when the image was already Ready.
		/// </summary>
		private com.zalvono.ui.ILResult pILResult = null;
		private com.zalvono.ui.ILResult pILResultPet = null;
		#endregion

		#region WYSIWYG editor members

		/// <summary>
		/// Each of these is assigned in the constructor by looking up the InstanceName set in
		/// CreateViewComponents.
		/// </summary>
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
        /// Builds the widget tree in code. RootView holds a main grid (a 50-unit header row over a
        /// star-sized chat row) and, added after it, a bottom-aligned message panel. Each widget's
        /// settings sit between SuspendLayout and ResumeLayout(true), and every container resumes
        /// only after its children are added. The design options record a 320×568 portrait
        /// reference size.
        /// </summary>
        private void CreateViewComponents()
		{
			RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new com.zalvono.ui.iViewDesignOptions();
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
			var mainGrid = new Widgets.GridView();

			mainGrid.SuspendLayout();
			var headerRow = new com.zalvono.ui.RowDefinition();
			headerRow.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			mainGrid.RowDefinitions.Add(headerRow);
			var chatRow = new com.zalvono.ui.RowDefinition();
			chatRow.Height = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			mainGrid.RowDefinitions.Add(chatRow);
			mainGrid.ShowCellGrid = false;
			mainGrid.ClipChildren = true;
			mainGrid.IsLoading = false;
			mainGrid.CloseKeyboardOnTap = true;
			mainGrid.LoadingPerc = 0;
			// Header columns: 50 for back, 48 for the avatar, a star column for the name, and 50
			// for options. Widgets without a Layout.Col go in column 0.
			var headerGrid = new Widgets.GridView();

			headerGrid.SuspendLayout();
			headerGrid.ShowCellGrid = false;
			var backCol = new com.zalvono.ui.ColDefinition();
			backCol.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			headerGrid.ColDefinitions.Add(backCol);
			var avatarCol = new com.zalvono.ui.ColDefinition();
			avatarCol.Width = new com.zalvono.ui.GridLength(48, com.zalvono.ui.GridLengthType.DependantPixel);
			headerGrid.ColDefinitions.Add(avatarCol);
			var nameCol = new com.zalvono.ui.ColDefinition();
			nameCol.Width = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			headerGrid.ColDefinitions.Add(nameCol);
			var optionsCol = new com.zalvono.ui.ColDefinition();
			optionsCol.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			headerGrid.ColDefinitions.Add(optionsCol);
			headerGrid.ClipChildren = true;
			headerGrid.IsLoading = false;
			headerGrid.CloseKeyboardOnTap = true;
			headerGrid.LoadingPerc = 0;
			var backButton = new Widgets.Button();

			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4;
			backButton.IconMargin.Right = 4;
			backButton.IconMargin.Bottom = 4;
			backButton.IconMargin.Left = 4;
			backButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			backButton.State = Widgets.enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new com.zalvono.ui.FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.SourceID = "";
			backButton.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1F;
			backButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			backButton.DisabledState.Icon = null;



			backButton.DisabledState.Style.ForeColor2 = null;
			backButton.DisabledState.Style.HintColor = null;
			backButton.DisabledState.Style.Opacity = 1F;
			backButton.HighlightedState.Icon = null;

			backButton.HighlightedState.Style.ForeColor2 = null;
			backButton.HighlightedState.Style.HintColor = null;
			backButton.HighlightedState.Style.Opacity = 1F;
			backButton.SelectedState.Icon = null;

			backButton.SelectedState.Style.ForeColor2 = null;
			backButton.SelectedState.Style.HintColor = null;
			backButton.SelectedState.Style.Opacity = 1F;
			backButton.ImagePosition = Widgets.enumImagePosition.ipTop;
			backButton.IconScale = Widgets.enumScaleMode.smScale;
			backButton.ImageSize = 20;
			backButton.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			backButton.CloseKeyboardOnTap = true;
			backButton.IsLoading = false;
			backButton.LoadingPerc = 0;
			backButton.InstanceName = "btnBack";
			backButton.ResumeLayout(true);

			headerGrid.Children.Add(backButton);
			// A 44×44 circle in the avatar column, behind the 40×40 images, styled by the
			// "secondary_255_fore" class.
			var avatarCircle = new Widgets.Circle();

			avatarCircle.SuspendLayout();
			avatarCircle.ShowShadow = false;
			avatarCircle.OuterRay = 100;
			avatarCircle.InnerRay = 0;
			avatarCircle.Layout.Col = 1;
			avatarCircle.Layout.Width = 44;
			avatarCircle.Layout.Height = 44;
			avatarCircle.Style.ForeColor2 = null;
			avatarCircle.Style.HintColor = null;
			avatarCircle.Style.Opacity = 1F;
			avatarCircle.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			avatarCircle.Style.ClassName = "secondary_255_fore";
			avatarCircle.ResumeLayout(true);

			headerGrid.Children.Add(avatarCircle);
			var userImageDefault = new Widgets.ImageView();

			userImageDefault.SuspendLayout();
			userImageDefault.Source = new com.zalvono.ui.FileReference();
			userImageDefault.Source.Path = "Resources\\Default\\default_user.png";
			userImageDefault.RenderBackColor = null;
			userImageDefault.ScaleMode = Widgets.enumScaleMode.smCrop;
			userImageDefault.MaskMode = Widgets.enumMaskMode.mmCircle;
			userImageDefault.InstanceName = "ivUserImageDefault";
			userImageDefault.Layout.Col = 1;
			userImageDefault.Layout.Width = 40;
			userImageDefault.Layout.Height = 40;
			userImageDefault.ResumeLayout(true);

			headerGrid.Children.Add(userImageDefault);
			var userImage = new Widgets.ImageView();

			userImage.SuspendLayout();
			userImage.Source = new com.zalvono.ui.FileReference();
			userImage.Source.Path = "Resources\\Default\\default_user.png";
			userImage.RenderBackColor = null;
			userImage.ScaleMode = Widgets.enumScaleMode.smCrop;
			userImage.MaskMode = Widgets.enumMaskMode.mmCircle;
			userImage.InstanceName = "ivUserImage";
			userImage.Layout.Col = 1;
			userImage.Layout.Width = 40;
			userImage.Layout.Height = 40;
			userImage.ResumeLayout(true);

			headerGrid.Children.Add(userImage);
			// The pet picture is 20×20, offset by a margin of 14 from the top and left inside the
			// avatar column, so it overlaps the avatar.
			var petImageDefault = new Widgets.ImageView();

			petImageDefault.SuspendLayout();
			petImageDefault.Source = new com.zalvono.ui.FileReference();
			petImageDefault.Source.Path = "Resources\\Default\\default_pet.png";
			petImageDefault.RenderBackColor = null;
			petImageDefault.ScaleMode = Widgets.enumScaleMode.smCrop;
			petImageDefault.MaskMode = Widgets.enumMaskMode.mmCircle;
			petImageDefault.InstanceName = "ivPetImageDefault";
			petImageDefault.Layout.Col = 1;
			petImageDefault.Layout.Width = 20;
			petImageDefault.Layout.Height = 20;
			petImageDefault.Layout.Margin.Top = 14;
			petImageDefault.Layout.Margin.Left = 14;
			petImageDefault.ResumeLayout(true);

			headerGrid.Children.Add(petImageDefault);
			var petImage = new Widgets.ImageView();

			petImage.SuspendLayout();
			petImage.Source = new com.zalvono.ui.FileReference();
			petImage.Source.Path = "Resources\\Default\\default_pet.png";
			petImage.RenderBackColor = null;
			petImage.ScaleMode = Widgets.enumScaleMode.smCrop;
			petImage.MaskMode = Widgets.enumMaskMode.mmCircle;
			petImage.InstanceName = "ivPetImage";
			petImage.Layout.Col = 1;
			petImage.Layout.Width = 20;
			petImage.Layout.Height = 20;
			petImage.Layout.Margin.Top = 14;
			petImage.Layout.Margin.Left = 14;
			petImage.ResumeLayout(true);

			headerGrid.Children.Add(petImage);
			var nameText = new Widgets.TextView();

			nameText.SuspendLayout();
			// Design-time placeholder text. OnStart replaces it with the other user's nickname.
			nameText.Text = "Volchok";
			nameText.AutoSize = false;
			nameText.InstanceName = "tvName";
			nameText.Layout.Col = 2;
			nameText.Layout.Margin.Top = 5;
			nameText.Layout.Margin.Right = 5;
			nameText.Layout.Margin.Bottom = 5;
			nameText.Layout.Margin.Left = 5;
			nameText.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			nameText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			nameText.Style.ForeColor2 = null;
			nameText.Style.HintColor = null;
			nameText.Style.Opacity = 1F;
			nameText.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			nameText.ResumeLayout(true);

			headerGrid.Children.Add(nameText);
			var optionsButton = new Widgets.Button();

			optionsButton.SuspendLayout();
			optionsButton.Title = "Button";
			optionsButton.IconMargin.Top = 4;
			optionsButton.IconMargin.Right = 4;
			optionsButton.IconMargin.Bottom = 4;
			optionsButton.IconMargin.Left = 4;
			optionsButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			optionsButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			optionsButton.State = Widgets.enumCurrentState.csNormal;
			optionsButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			optionsButton.NormalState.Title = "Button";
			optionsButton.NormalState.Icon = new com.zalvono.ui.FileReference();
			optionsButton.NormalState.Icon.Path = "Resources\\Social\\options.png";
			optionsButton.NormalState.SourceID = "";
			optionsButton.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
			optionsButton.NormalState.Style.ForeColor2 = null;
			optionsButton.NormalState.Style.HintColor = null;
			optionsButton.NormalState.Style.Opacity = 1F;
			optionsButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			optionsButton.DisabledState.Icon = null;
			optionsButton.DisabledState.Style.ForeColor2 = null;
			optionsButton.DisabledState.Style.HintColor = null;
			optionsButton.DisabledState.Style.Opacity = 1F;
			optionsButton.HighlightedState.Icon = null;
			optionsButton.HighlightedState.Style.ForeColor2 = null;
			optionsButton.HighlightedState.Style.HintColor = null;
			optionsButton.HighlightedState.Style.Opacity = 1F;
			optionsButton.SelectedState.Icon = null;
			optionsButton.SelectedState.Style.ForeColor2 = null;
			optionsButton.SelectedState.Style.HintColor = null;
			optionsButton.SelectedState.Style.Opacity = 1F;
			optionsButton.ImagePosition = Widgets.enumImagePosition.ipTop;
			optionsButton.IconScale = Widgets.enumScaleMode.smScale;
			optionsButton.ImageSize = 32;
			optionsButton.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			optionsButton.CloseKeyboardOnTap = true;
			optionsButton.IsLoading = false;
			optionsButton.LoadingPerc = 0;
			optionsButton.InstanceName = "btnOptions";
			optionsButton.Layout.Col = 3;
			optionsButton.ResumeLayout(true);

			headerGrid.Children.Add(optionsButton);
			headerGrid.Style.ForeColor2 = null;
			headerGrid.Style.HintColor = null;
			headerGrid.Style.Opacity = 1F;
			headerGrid.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			headerGrid.Style.ClassName = "primary_255_back";
			headerGrid.ResumeLayout(true);

			mainGrid.Children.Add(headerGrid);
			// The bottom row is 50 units and grows by the footer safe area, which reserves space
			// under the list. The message panel is laid over that space.
			var chatGrid = new Widgets.GridView();

			chatGrid.SuspendLayout();
			var listRow = new com.zalvono.ui.RowDefinition();
			listRow.Height = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			chatGrid.RowDefinitions.Add(listRow);
			var bottomRow = new com.zalvono.ui.RowDefinition();
			bottomRow.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			bottomRow.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
			chatGrid.RowDefinitions.Add(bottomRow);
			chatGrid.ShowCellGrid = false;
			chatGrid.ClipChildren = true;
			chatGrid.IsLoading = false;
			chatGrid.CloseKeyboardOnTap = true;
			chatGrid.LoadingPerc = 0;

			chatGrid.Layout.Row = 1;
			var chatList = new Widgets.ListView();

			chatList.SuspendLayout();
			chatList.PlayAudioTickOnRowChange = false;
			chatList.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
			chatList.HideSelection = true;
			chatList.LoadingItemsTemplates = null;
			chatList.IsLoading = false;
			chatList.LoadingPerc = 0;
			chatList.InstanceName = "lvChat";
			chatList.Layout.Margin.Bottom = 5;
			chatList.RowInteraction = true;
			chatList.ResumeLayout(true);

			chatGrid.Children.Add(chatList);
			// The scroll-to-bottom button and the msgCount badge start collapsed. The constructor
			// looks them up, but nothing in this class makes them visible.
			var scrollToBottomButton = new Widgets.Button();

			scrollToBottomButton.SuspendLayout();
			scrollToBottomButton.Title = "Button";
			scrollToBottomButton.IconMargin.Top = 4;
			scrollToBottomButton.IconMargin.Right = 4;
			scrollToBottomButton.IconMargin.Bottom = 4;
			scrollToBottomButton.IconMargin.Left = 4;
			scrollToBottomButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			scrollToBottomButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			scrollToBottomButton.State = Widgets.enumCurrentState.csNormal;
			scrollToBottomButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			scrollToBottomButton.NormalState.Title = "Button";
			scrollToBottomButton.NormalState.Icon = new com.zalvono.ui.FileReference();
			scrollToBottomButton.NormalState.Icon.Path = "Resources\\Buttons\\back_3.png";
			scrollToBottomButton.NormalState.SourceID = "";
			scrollToBottomButton.NormalState.Style.ForeColor2 = null;
			scrollToBottomButton.NormalState.Style.HintColor = null;
			scrollToBottomButton.NormalState.Style.Opacity = 1F;
			scrollToBottomButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			scrollToBottomButton.DisabledState.Icon = null;
			scrollToBottomButton.DisabledState.Style.ForeColor2 = null;
			scrollToBottomButton.DisabledState.Style.HintColor = null;
			scrollToBottomButton.DisabledState.Style.Opacity = 1F;
			scrollToBottomButton.HighlightedState.Icon = null;
			scrollToBottomButton.HighlightedState.Style.ForeColor2 = null;
			scrollToBottomButton.HighlightedState.Style.HintColor = null;
			scrollToBottomButton.HighlightedState.Style.Opacity = 1F;
			scrollToBottomButton.SelectedState.Icon = null;
			scrollToBottomButton.SelectedState.Style.ForeColor2 = null;
			scrollToBottomButton.SelectedState.Style.HintColor = null;
			scrollToBottomButton.SelectedState.Style.Opacity = 1F;
			scrollToBottomButton.ImagePosition = Widgets.enumImagePosition.ipTop;
			scrollToBottomButton.IconScale = Widgets.enumScaleMode.smScale;
			scrollToBottomButton.ImageSize = 32;
			scrollToBottomButton.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			scrollToBottomButton.CloseKeyboardOnTap = true;
			scrollToBottomButton.IsLoading = false;
			scrollToBottomButton.LoadingPerc = 0;
			scrollToBottomButton.InstanceName = "btnScrollToBottom";
			scrollToBottomButton.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			scrollToBottomButton.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			scrollToBottomButton.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			scrollToBottomButton.ResumeLayout(true);

			chatGrid.Children.Add(scrollToBottomButton);
			var messageCountText = new Widgets.TextView();

			messageCountText.SuspendLayout();
			messageCountText.Text = "0";
			messageCountText.AutoSize = false;
			messageCountText.InstanceName = "msgCount";
			messageCountText.Layout.Width = 24;
			messageCountText.Layout.Height = 24;
			messageCountText.Layout.Margin.Bottom = 27;
			messageCountText.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			messageCountText.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			messageCountText.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			messageCountText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			messageCountText.Style.ForeColor2 = null;
			messageCountText.Style.HintColor = null;
			messageCountText.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 10, 244, 31);
			messageCountText.Style.Opacity = 1F;
			messageCountText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			messageCountText.Style.TextVerticalAlignment = com.zalvono.ui.TextVerticalAlignment.Center;
			messageCountText.Style.FontSize = 8;
			messageCountText.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			messageCountText.Style.CornerRadius = 12;
			messageCountText.ResumeLayout(true);

			chatGrid.Children.Add(messageCountText);
			chatGrid.ResumeLayout(true);

			mainGrid.Children.Add(chatGrid);
			mainGrid.ResumeLayout(true);

			RootView.Children.Add(mainGrid);
			// Added to RootView after mainGrid and aligned to the bottom, so it lies over the chat
			// grid's bottom row. Its height also grows by the footer safe area.
			var messagePanel = new Widgets.Panel();

			messagePanel.SuspendLayout();
			messagePanel.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
			messagePanel.ClipChildren = true;
			messagePanel.IsLoading = false;
			messagePanel.CloseKeyboardOnTap = true;
			messagePanel.LoadingPerc = 0;
			var messageLayout = new Widgets.LinearLayout();

			messageLayout.SuspendLayout();
			messageLayout.ClipChildren = true;
			messageLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
			messageLayout.IsLoading = false;
			messageLayout.CloseKeyboardOnTap = true;
			messageLayout.LoadingPerc = 0;
			var messageFormGrid = new Widgets.GridView();

			messageFormGrid.SuspendLayout();
			var textCol = new com.zalvono.ui.ColDefinition();
			textCol.Width = new com.zalvono.ui.GridLength(1F, com.zalvono.ui.GridLengthType.Star);
			messageFormGrid.ColDefinitions.Add(textCol);
			var sendCol = new com.zalvono.ui.ColDefinition();
			sendCol.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			messageFormGrid.ColDefinitions.Add(sendCol);
			messageFormGrid.ShowCellGrid = false;
			messageFormGrid.ClipChildren = true;
			messageFormGrid.IsLoading = false;
			messageFormGrid.CloseKeyboardOnTap = true;
			messageFormGrid.LoadingPerc = 0;
			// MaxLength 255 matches the counter text and SendMessage's limit. The box grows
			// between 30 and 120 in height.
			var messageBox = new Widgets.TextArea();

			messageBox.SuspendLayout();
			messageBox.Text = "";
			messageBox.Hint = "message";
			messageBox.MaxLength = 255;
			messageBox.HideKeyboard = false;
			messageBox.HintMultilanguage = true;
			messageBox.InstanceName = "tbMessage";
			messageBox.Layout.MinHeight = 30;
			messageBox.Layout.MaxHeight = 120;
			messageBox.Layout.Margin.Top = 2;
			messageBox.Layout.Margin.Right = 5;
			messageBox.Layout.Margin.Bottom = 2;
			messageBox.Layout.Margin.Left = 5;
			messageBox.Layout.Padding.Top = 5;
			messageBox.Layout.Padding.Right = 5;
			messageBox.Layout.Padding.Bottom = 5;
			messageBox.Layout.Padding.Left = 5;
			messageBox.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			messageBox.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			messageBox.Style.ForeColor2 = null;
			messageBox.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			messageBox.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
			messageBox.Style.Opacity = 1F;
			messageBox.Style.TextVerticalAlignment = com.zalvono.ui.TextVerticalAlignment.Center;
			messageBox.Style.FontSize = 9;
			messageBox.Style.CornerRadius = 20;
			messageBox.ResumeLayout(true);

			messageFormGrid.Children.Add(messageBox);
			var charCounterText = new Widgets.TextView();

			charCounterText.SuspendLayout();
			charCounterText.Text = "0/255";
			charCounterText.InstanceName = "tvCharCounter";
			charCounterText.Layout.Margin.Top = 2;
			charCounterText.Layout.Margin.Right = 8;
			charCounterText.Layout.Margin.Bottom = 2;
			charCounterText.Layout.Margin.Left = 5;
			charCounterText.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			charCounterText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			charCounterText.Style.ForeColor2 = null;
			charCounterText.Style.HintColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			charCounterText.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			charCounterText.Style.Opacity = 1F;
			charCounterText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
			charCounterText.Style.FontSize = 7;
			charCounterText.ResumeLayout(true);

			messageFormGrid.Children.Add(charCounterText);
			var sendButton = new Widgets.Button();

			sendButton.SuspendLayout();
			sendButton.Title = "Button";
			sendButton.IconMargin.Top = 4;
			sendButton.IconMargin.Right = 4;
			sendButton.IconMargin.Bottom = 4;
			sendButton.IconMargin.Left = 4;
			sendButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			sendButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			sendButton.State = Widgets.enumCurrentState.csNormal;
			sendButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			sendButton.NormalState.Title = "Button";
			sendButton.NormalState.Icon = null;
			// The normal and selected SourceIDs are the disabled and enabled send images that
			// TbMessage_PropertyChanged switches between by setting State.
			sendButton.NormalState.SourceID = "send_message_disabled";
			sendButton.NormalState.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 176, 78, 111);
			sendButton.NormalState.Style.ForeColor2 = null;
			sendButton.NormalState.Style.HintColor = null;
			sendButton.NormalState.Style.Opacity = 1F;
			sendButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			sendButton.DisabledState.Icon = null;
			sendButton.DisabledState.Style.ForeColor2 = null;
			sendButton.DisabledState.Style.HintColor = null;
			sendButton.DisabledState.Style.BackColor = new com.zalvono.ui.ARGBColor(180, 255, 0, 0);
			sendButton.DisabledState.Style.Opacity = 1F;
			sendButton.HighlightedState.Icon = null;
			sendButton.HighlightedState.Style.ForeColor2 = null;
			sendButton.HighlightedState.Style.HintColor = null;
			sendButton.HighlightedState.Style.Opacity = 1F;
			sendButton.SelectedState.Icon = null;
			sendButton.SelectedState.SourceID = "send_message_enabled";
			sendButton.SelectedState.Style.ForeColor2 = null;
			sendButton.SelectedState.Style.HintColor = null;
			sendButton.SelectedState.Style.Opacity = 1F;
			sendButton.ImagePosition = Widgets.enumImagePosition.ipTop;
			sendButton.IconScale = Widgets.enumScaleMode.smScale;
			sendButton.ImageSize = 40;
			sendButton.ButtonStyle = Widgets.enumButtonStyle.bsImage;
			// Unlike the other buttons, this one keeps the keyboard open when tapped, so several
			// messages can be sent in a row.
			sendButton.CloseKeyboardOnTap = false;
			sendButton.IsLoading = false;
			sendButton.LoadingPerc = 0;
			sendButton.InstanceName = "btnSendMessage";
			sendButton.Layout.Col = 2;
			sendButton.Layout.Margin.Right = 5;
			sendButton.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			sendButton.ResumeLayout(true);

			messageFormGrid.Children.Add(sendButton);
			messageFormGrid.InstanceName = "gvMessageForm";
			messageFormGrid.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			messageFormGrid.Style.BorderColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			messageFormGrid.Style.ForeColor2 = null;
			messageFormGrid.Style.HintColor = null;
			messageFormGrid.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			messageFormGrid.Style.Opacity = 1F;
			messageFormGrid.ResumeLayout(true);

			messageLayout.Children.Add(messageFormGrid);
			messageLayout.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			messageLayout.RowDynamicHeight = true;
			messageLayout.ResumeLayout(true);

			messagePanel.Children.Add(messageLayout);
			messagePanel.InstanceName = "panelMessage";
			messagePanel.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
			messagePanel.ResumeLayout(true);

			RootView.Children.Add(messagePanel);

            // After the tree is built, these view-level flags are reset, and the root layout is
            // resumed last.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;

			RootView.ResumeLayout(true);
		}

		#endregion
	}
}
