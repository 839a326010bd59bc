using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile {
	public partial class vcViewStories : BaseView {
		//mille secondi, ogni quanto tempo si verificano gli eventi
		private const int STANDARD_TIMER_INTERVAL_MILLISECONDS = 100;

		private enum ChooseNextFor {
			Next,
			Before,
			Delete
		}

		private enum InteractivePanels {
			Unknown,
			Options,
			ViewsLikes,
			PersonalOptions,
			CreateComment = 5
		}

		//durata di una singola story, nel caso un'immagine questo valore è doppiato
		//Oltre 15.8 secondi la story passa alla successiva
		private const int STANDARD_VIEW_DURATION_MILLISECONDS = 15800;

		//numero degli intervalli (1 o 2 per immagini) presenti per 15,8 secondi = (15800 millisecondi / 100 millisecondi standard) = 158
		private const int STANDARD_DURATION_INTERVAL_RATION = 158;
		private object pPetImageLoaderLocker = new object();
		private object pPausedLocker = new object();
		public static bool RequestUserReport = false;
		public static bool RequestUserBlock = false;
		private int pBlockUserID = 0;
		private string pBlockPetName = "";
		private InteractivePanels pLastOpenedPanel;

		SocialUserItem ActualSocialUser => this.ActualUserStories.ParentSocialUser;
		public static UserStories SelectedUserStories;
		private ILResult pILResultUserElbero;
		private int? lastUserImageID = null;
		private ILResult pILResultPetElbero;
		private int? lastPetImageID = null;
		private FText measureText;
		private KMClient pKMClient;
		private UserStories ActualUserStories;
		private int ActualUserStoriesProgressID;
		private StoryItem _ActualStory;

		StoryItem ActualStory {
			get { return _ActualStory; }
			set {
				// The status handler is moved from the old story to the new one, so only the shown
				// story can trigger CheckStoryStatus.
				if (_ActualStory != null && _ActualStory != value) {
					_ActualStory.OnStatusChanged -= ActualStory_OnStatusChanged;
				}
				
				_ActualStory = value;
				 
				if (_ActualStory != null) {
					_ActualStory.OnStatusChanged += ActualStory_OnStatusChanged;
				}
			}
		}

		private int ActualStoryProgressID;
		private Boolean pFirstMediaShowed;
		private Boolean pMediaIsShowing;
		private iZALVONOWindowDialog pInfoDialog;

		Boolean MediaIsShowing {
			get {
				return pMediaIsShowing;
			}
			set {
				pMediaIsShowing = value;

				// pFirstMediaShowed latches once and never resets. PauseOrPlay stays a no-op until
				// the first story has actually started.
				if (!pFirstMediaShowed && pMediaIsShowing == true) {
					pFirstMediaShowed = true;
				}
			}
		}

		//timer per countare i secondi
		private System.Timers.Timer _timer;
		//totale dei secondi effettivi passati
		private int _countSeconds;
		//ultima posizione letta dal video
		private int pLastCurrentPosition;
		//la story è terminata
		private bool pVideoEnd;
		//se primo giro OnResume resta
		private Boolean pFirstOnResumeMade;
		private CancellationTokenSource pCancellationToken;

		public override void OnCreate() {
			RootView.Focusable = true;
			this.pKMClient = KMCore.GetClient();
			this.AttachEvents();

			interactivePanelOptions.SetScrollUpOffset(10, false);
			interactivePanelPersonalOptions.SetScrollUpOffset(10, false);
			interactiveViewLikes.SetScrollUpOffset(10, false);

			this.measureText = new FText();
			measureText.FontName = "Roboto";
			measureText.FontSize = 10;
			measureText.AddStyle("userNickname", "Avenir", enumFontWeights.fwBold, 8, ColorsUtils.White);
			measureText.AddStyle("normal", "OpenSans", enumFontWeights.fwNormal, 8, ColorsUtils.White);
			measureText.AddStyle("petName", "Avenir", enumFontWeights.fwBold, 8, ColorsUtils.White);
			measureText.AddStyle("otherStyle", "Avenir", enumFontWeights.fwNormal, 7, ColorsUtils.Platinum);
			// The empty parts reserve the four indexes that UpdateUI fills by position.
			measureText.AddText("", "userNickname");
			measureText.AddText("", "normal");
			measureText.AddText("", "petName");
			measureText.AddText("", "otherStyle");
		}

		void AttachEvents() {
			this.btnClose.Click += BtnClose_Click;
			this.btnNext.Click += BtnNext_Click;
			this.btnBefore.Click += BtnBefore_Click;
			this.btnPausePlay.Click += BtnPausePlay_Click;
			this.ivViews.Click += IvViews_Click;
			this.ivLike.Click += IvLike_Click;
			this.ivOptions.Click += IvOptions_Click;
			this.panelCloseMenu.Click += PanelCloseMenu_Click;

			//Interattivo opzioni 
			this.bottomMenuOptions.OnCloseClicked += BottomMenuOptions_OnCloseClicked;
			this.bottomMenuOptions.OnShareClicked += Options_OnShareClicked;
			this.bottomMenuOptions.OnNotInterestedClicked += BottomMenuOptions_OnNotInterestedClicked;
			this.bottomMenuOptions.OnInfoClicked += BottomMenuOptions_OnInfoClicked;
			this.bottomMenuOptions.OnReportClicked += BottomMenuOptions_OnReportClicked;

			//Interattivo personal options 
			this.bottomMenuPersonalOptions.OnCloseClicked += BottomMenuPersonalOptions_OnCloseClicked;
			this.bottomMenuPersonalOptions.OnShareClicked += Options_OnShareClicked;
			this.bottomMenuPersonalOptions.OnDeleteStoryClicked += BottomMenuPersonalOptions_OnDeleteStoryClicked;
			this.btnStatusDeleteStory.Click += BottomMenuPersonalOptions_OnDeleteStoryClicked;

			this.ivUserImage.Click += IvUserImage_Click;
			this.ivPetImage.Click += IvUserImage_Click;
			this.btnSendMessage.Click += BtnSendMessage_Click;
			this.tbMessage.PropertyChanged += TbMessage_PropertyChanged;
			this.tbMessage.OnFocus += TbMessage_OnFocus;
			this.tbMessage.OnLostFocus += TbMessage_OnLostFocus;

			//eventi pannelli interattivi
			this.interactivePanelOptions.OnClosing += Interactive_OnClosing;
			this.interactivePanelPersonalOptions.OnClosing += Interactive_OnClosing;
			this.interactiveViewLikes.OnClosing += Interactive_OnClosing;

			//eventi video player
			this.videoPlayerMedia.OnReadyToPlay += VideoPlayerMedia_OnReadyToPlay;
			this.videoPlayerMedia.OnVideoEnd += VideoPlayerMedia_OnVideoEnd;
		}

		//TbMessage gestione focus OPEN
		private void TbMessage_OnLostFocus(object sender, EventArgs e) {
			this.FocusOrUnFocusTbComment(false);
		}

		private void TbMessage_OnFocus(object sender, OnFocusEventArgs args) {
			this.FocusOrUnFocusTbComment(true);
		}

		private void FocusOrUnFocusTbComment(Boolean Focus) {
			if (Focus) {
				pLastOpenedPanel = InteractivePanels.CreateComment;
				btnSendMessage.Layout.Visibility = Visibility.Visible;
				this.PauseOrPlay(true, false);
				panelCloseMenu.Layout.Visibility = Visibility.Visible;
			} else {
				pLastOpenedPanel = InteractivePanels.Unknown;
				btnSendMessage.Layout.Visibility = Visibility.Invisible;
				panelCloseMenu.Layout.Visibility = Visibility.Invisible;
			}
		}

		private void TvAddComment_Click(object sender, EventArgs e) {
			this.gvMessageForm.Layout.Visibility = Visibility.Visible;
			ViewHelper.ForceOpenKeyboard(this, tbMessage);
		}

		//video player evetti
		private void VideoPlayerMedia_OnVideoEnd(object sender, EventArgs e) {
			this.pVideoEnd = true;
		}

		//evento interattivi eventi close
		private void Interactive_OnClosing(object sender, EventArgs e) {
			this.pLastOpenedPanel = InteractivePanels.Unknown;
			this.PauseOrPlay(false, true);
			panelCloseMenu.Layout.Visibility = Visibility.Invisible;
		}

		//eventi messaggio e bottone di invio
		private void TbMessage_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName.Equals("Text")) {
				this.PauseOrPlay(true, false);
			}
		}

		private void BtnSendMessage_Click(object sender, EventArgs e) {
			this.CloseLastOpenedMenu();
			var Text = tbMessage.Text;
			// The text is rejected if it is empty, spaces only, line breaks only, or over the 255
			// limit that tbMessage.MaxLength also applies.
			if (string.IsNullOrEmpty(Text) ||
			    Text.Replace(" ", "").Length == 0 ||
			    Text.Length > 255 ||
			    Text.Replace("\n", "").Replace("\r", "").Length == 0) {
				return;
			}

			tbMessage.Text = "";
			// The reply is stored locally before the request is sent, whatever the server answers.
			this.pKMClient.KMLocalDB.SaveRepliedStory(this.ActualStory.StoryID, this.ActualStory.Date, this.ActualStory.MediaType, this.ActualStory.URL);
			httpSendMessage httpMessage = new httpSendMessage();
			httpMessage.OnComplete += HTTPSendMessage_OnComplete;
			httpMessage.OtherID = this.ActualSocialUser.ID;
			httpMessage.MessageText = Text;
			httpMessage.ReplyStoryID = ActualStory.StoryID;
			httpMessage.ReplyStoryDate = ActualStory.Date;

			this.StartTask(httpMessage, null);
		}

		private void HTTPSendMessage_OnComplete(object sender) {
			httpSendMessage HTTPMessage = (httpSendMessage) sender;
			if (HTTPMessage.Result.State == EXAHTTPResultState.Success) {
				// A result of 0 means delivered. Transport failures show no toast.
				if ((int) HTTPMessage.Result.Data.Result == 0) {
					this.ShowToast(this.CommonGetTText("message_sent"));
				} else {
					this.ShowToast(this.CommonGetTText("message_not_sent"));
				}
			}
		}

		#region Share
		private void Options_OnShareClicked(MediaShareTarget target) {
			// The share count request is fire-and-forget, and preparing the file runs off the UI
			// thread.
			httpShareStory TryPostShare = new httpShareStory(this.ActualStory.StoryID);
			TryPostShare.Start();
			Task.Run(() => { this.ShareProcedure(target); });
		}
		#endregion

		//Cancellazione Story
		private void BottomMenuPersonalOptions_OnDeleteStoryClicked(object sender, EventArgs e) {
			if (this.ActualUserStories.IsActualUser) {
				DialogManager.Instance.ShowDialogDoubleButton(this, "", CommonGetTText("stories_delete_confirm_title"), this.CommonGetTText("stories_delete_confirm"),
					this.CommonGetTText("yes_uppercase"), this.DeleteStory, this.CommonGetTText("no_uppercase"), null);
			}
		}

		//Chiusura Opzioni personali
		private void BottomMenuPersonalOptions_OnCloseClicked(object sender, EventArgs e) {
			this.OpenOrClosePersonalOptions(false);
		}

		//apertura profilo user
		private void IvUserImage_Click(object sender, EventArgs e) {
			//non faccio niente con l'ID 0
			if (ActualSocialUser.ID == 0) {
				return;
			}

			//preparo
			vcUserSocialProfile.SelectedUser = ActualSocialUser;
			OpenPageInNewWindow(typeof(vcUserSocialProfile));
		}

		private void BottomMenuOptions_OnReportClicked(object sender, EventArgs e) {
			//seteo il dato e chiudo
			SetReported();
			this.OpenOrCloseOptions(false);
			this.ChooseNextStory(false, ChooseNextFor.Next);
		}

		private void BottomMenuOptions_OnInfoClicked(object sender, EventArgs e) {
			this.pKMClient.WorkSpace.SelectedAppContent = AppContent.STORIES_POLICY;
			this.CloseLastOpenedMenu();
			this.OpenPageInNewWindow(typeof(vcWebView));
			
		}

		private void BottomMenuOptions_OnNotInterestedClicked(object sender, EventArgs e) {
			SetNotInterested();
			this.OpenOrCloseOptions(false);
			this.ChooseNextStory(false, ChooseNextFor.Next);
		}

		private void BottomMenuOptions_OnCloseClicked(object sender, EventArgs e) {
			this.OpenOrCloseOptions(false);
		}

		//evento
		private void PanelCloseMenu_Click(object sender, EventArgs e) {
			this.CloseLastOpenedMenu();
		}

		//chiudo l'ultimo menu aperto
		private void CloseLastOpenedMenu() {
			this.RunOnUIThread(() => {
				switch (this.pLastOpenedPanel) {
					case InteractivePanels.Options:
						this.OpenOrCloseOptions(false);
						break;
					case InteractivePanels.PersonalOptions:
						this.OpenOrClosePersonalOptions(false);
						break;
					case InteractivePanels.ViewsLikes:
						this.OpenOrCloseViewsLikes(false);
						break;
					case InteractivePanels.CreateComment:
						this.tbMessage.ReleaseFocus();
						break;
				}
			});
		}

		//+ opzioni
		private void IvOptions_Click(object sender, EventArgs e) {
			if (this.ActualUserStories.IsActualUser) {
				this.OpenOrClosePersonalOptions(true);
			} else {
				this.OpenOrCloseOptions(true);
			}
		}

		//play/pausa
		private void BtnPausePlay_Click(object sender, EventArgs e) {
			this.PauseOrPlay(false, false);
		}

		//like view story
		private void IvViews_Click(object sender, EventArgs e) {
			if (this.ActualUserStories.IsActualUser) {
				this.OpenOrCloseViewsLikes(true);
			}
		}

		//like messaggio
		private void IvLike_Click(object sender, EventArgs e) {
			if (this.ActualUserStories.IsActualUser) {
				this.OpenOrCloseViewsLikes(true);
			} else {
				//salvo e aggiono la UI
				this.SetLiked();
				this.UpdateUI(true);
			}
		}

		//torna indietro di una story
		private void BtnBefore_Click(object sender, EventArgs e) {
			this.ChooseNextStory(false, ChooseNextFor.Before);
		}

		//salta alla successiva
		private void BtnNext_Click(object sender, EventArgs e) {
			this.ChooseNextStory(false, ChooseNextFor.Next);
		}

		//close
		private void BtnClose_Click(object sender, EventArgs e) {
			GoBack();
		}

		//verifico quanti secondi sono passati
		private void OnTimedEvent(Object sender, ElapsedEventArgs e) {
			//! sono fasi nelle quali il video od l'immagine non sono in autoplay pausati, ho premuto i bottoni ecc ecc		
			//! DEVO controllare che la story non sia per qualsiasi motivo in pausa altrimento sto abusinado

			if (this.MediaIsShowing) {
				if (ActualStory.MediaType == enumStoryMediaType.Video) {
					var currentPosition = this.videoPlayerMedia.CurrentPosition;
					//come se non sto avanzando devo stare con il loader in attesa dato che magari sono anche andato nello stesso punto oppure fine (che scatena l'evento nuovo)
					if (this.pLastCurrentPosition == currentPosition && !this.pVideoEnd) {
						this.RunOnUIThread(() => { svLoader.Layout.Visibility = Visibility.Visible; });
						return;
					} else {
						this.RunOnUIThread(() => { svLoader.Layout.Visibility = Visibility.Invisible; });
						this.pLastCurrentPosition = currentPosition;
					}
				}

				// Images add 2 per tick and so finish in 79 ticks (7.9 s at 100 ms). Videos add 1
				// and take 158 ticks. Since 158 and every 158n start are even, an image count
				// always lands exactly on the boundary.
				this._countSeconds++;
				if (ActualStory.MediaType == enumStoryMediaType.Image) {
					this._countSeconds++;
				}

				// Each story spans 158 ticks, so story n (0-based) covers counts 158n to 158(n+1).
				// That is progress 100n to 100(n+1), which fits the bar's MaxValue of 100 per
				// section. For example, the second story of three starts at 158 = 100 %, and the
				// bar's maximum is 300.
				float percProgress = (float) (this._countSeconds * 100) / STANDARD_DURATION_INTERVAL_RATION;

				this.RunOnUIThread(() => { pbProgress.Value = (int) percProgress; });
				
				//percento a 0 non faccio nulla
				if (percProgress != 0 && percProgress % 100 == 0) {
					this.MediaIsShowing = false;
					this.ChooseNextStory(false, ChooseNextFor.Next);
				}
			}
		}

		//quando media scale e visibili
		public override void OnStart() {
			iDeviceInfo tDeviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;

			float tAvailableHeight = (float) ((tDeviceInfo.Height - tDeviceInfo.HeightForSafeAreaHeader - (tDeviceInfo.Width * this.panelAR.FactorHeight)));

			//altezza minima del form messaggio
			float tMinWidthForFooterMessage = (float) tDeviceInfo.LayoutMeasureY(65);

			//se lo spazio disponibile è minore del minimo alzo i componenti sulla y
			if (tAvailableHeight < tMinWidthForFooterMessage) {
				//abs della y o zero
				float OffsetY = Math.Abs(Math.Min(tAvailableHeight, 0));
				Animator.TranslateY(this.llOtherStoryOptions, -(tMinWidthForFooterMessage + OffsetY)).ForceStart();
				Animator.TranslateY(this.gvStoryStatus, -OffsetY).ForceStart();
				Animator.TranslateY(this.gvMessageForm, -(tAvailableHeight + OffsetY)).ForceStart();
			}
			//altrimenti centro il form messaggio nello spazio disponibile
			else {
				// This centres the form in the spare band. With 136 free and 65 needed, it moves
				// up by (136 − 65) / 2 = 35.5.
				float TopOfmessageForm = (tAvailableHeight - tMinWidthForFooterMessage) / 2;
				Animator.TranslateY(this.gvMessageForm, -TopOfmessageForm).ForceStart();
			}

			//fino a che non carica via
			this.interactivePanelOptions.ClosePanel(false);
			this.interactivePanelPersonalOptions.ClosePanel(false);
			this.interactiveViewLikes.ClosePanel(false);
			this.interactiveViewLikes.DisableInteraction();

			//inzializzo e avvio il timer
			_timer = new System.Timers.Timer();
			_timer.Interval = 100;
			_timer.Elapsed += OnTimedEvent;
			_timer.Enabled = true;

			ActualUserStories = vcViewStories.SelectedUserStories;
			ActualUserStoriesProgressID = this.pKMClient.KMStories.Stories.IndexOf(this.ActualUserStories);

			//start desgin da script 
			ActualStoryProgressID = 0;

			//visualizzazioni a true per le mie storie
			if (this.ActualUserStories.IsActualUser) {
				this.ivViews.Layout.Visibility = Visibility.Visible;
				this.tvTotalViews.Layout.Visibility = Visibility.Visible;
				this.gvMessageForm.Layout.Visibility = Visibility.Invisible;
			}

			//limite del messaggio
			this.tbMessage.MaxLength = 255;


			//inizio la storia.
			ChooseNextStory(true, ChooseNextFor.Next);
		}

		//gestione del eventi
		private void VideoPlayerMedia_OnReadyToPlay(object sender, EventArgs e) {
			this.pVideoEnd = false;
			//setto il tempo di base poi fornito dallo stesso
			if (_timer != null) {
				// This stretches the tick so that 158 ticks span the whole video. For example, a
				// Duration of 31600 gives ceil(31600 × 100 / 15800) = 200 ms, and 158 × 200 =
				// 31600. A short clip gives a short tick in the same way.
				int tNewDuration = (int) Math.Ceiling((this.videoPlayerMedia.Duration * 100) / (float) STANDARD_VIEW_DURATION_MILLISECONDS);
				_timer.Interval = tNewDuration;
				// For videos, counting starts only here. OpenStoryMedia never sets MediaIsShowing
				// for them.
				this.MediaIsShowing = true;
			}

			this.RunOnUIThread(() => {
				svLoader.Layout.Visibility = Visibility.Invisible;
				videoPlayerMedia.Layout.Visibility = Visibility.Visible;
			});
		}

		//rendo attiva la pagina
		public override void OnResume() {
			//fase solo se è la prima
			if (!this.pFirstOnResumeMade) {
				this.pFirstOnResumeMade = true;
				this.interactivePanelOptions.ClosePanel(false);
				this.interactivePanelPersonalOptions.ClosePanel(false);
				this.interactiveViewLikes.ClosePanel(false);
			}

			// The screen stays awake while stories play, and auto-off is restored in OnPause and
			// OnDestroy.
			ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(false);
			if (_timer != null) {
				_timer.Start();
			}
		}

		public override void OnPause() {
			videoPlayerMedia.Pause();
			if (_timer != null) {
				_timer.Stop();
			}

			ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true);
		}

		//rilascio
		public override void OnDestroy() {
			// The token is cancelled only if it is still live and cancellable, before the player
			// and timer are released.
			if (this.pCancellationToken != null && !this.pCancellationToken.IsCancellationRequested) {
				if (this.pCancellationToken.Token.CanBeCanceled) {
					this.pCancellationToken.Cancel();
					this.pCancellationToken.Dispose();
				}
			}

			this.videoPlayerMedia.OnReadyToPlay -= VideoPlayerMedia_OnReadyToPlay;
			this.videoPlayerMedia.OnVideoEnd -= VideoPlayerMedia_OnVideoEnd;
			this.videoPlayerMedia.Release();

			if (_timer != null) {
				_timer.Stop();
				_timer.Dispose();
				_timer = null;
			}

			ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true);
		}

        #region Operazioni interative
        private void OpenOrCloseOptions(Boolean Open) {
            if (Open) {
                this.pLastOpenedPanel = InteractivePanels.Options;
                //se play metto pausa
                this.PauseOrPlay(true, false);
                this.interactivePanelOptions.OpenPanel(true);
                this.panelCloseMenu.Layout.Visibility = Visibility.Visible;
            } else {
                this.interactivePanelOptions.ClosePanel(true);
            }
        }

        private void OpenOrClosePersonalOptions(Boolean Open) {
            if (Open) {
                this.pLastOpenedPanel = InteractivePanels.PersonalOptions;
                //se play metto pausa
                this.PauseOrPlay(true, false);
                this.interactivePanelPersonalOptions.OpenPanel(true);
                this.panelCloseMenu.Layout.Visibility = Visibility.Visible;
            } else {
                this.interactivePanelPersonalOptions.ClosePanel(true);
            }
        }

        private void OpenOrCloseViewsLikes(Boolean Open) {
            if (Open) {
                this.pLastOpenedPanel = InteractivePanels.ViewsLikes;
                this.bottomViewsLikes.UpdateData();
                //se play metto pausa
                this.PauseOrPlay(true, false);
                this.interactiveViewLikes.OpenPanel(true);
                this.panelCloseMenu.Layout.Visibility = Visibility.Visible;
            } else {
                this.interactiveViewLikes.ClosePanel(true);
            }
        }

        #endregion

        /// <summary>
        /// PauseOrPlay
        /// solo se in stato di play o solo se in stato di pausa e se non già in quello stato 
        /// </summary>
        /// <param name="RequestPause"></param>
        /// <param name="RequestPlay"></param>
        private void PauseOrPlay(Boolean RequestPause, Boolean RequestPlay) {
	        //in attesa la prima è ancora showing ma devo uscire comunque
	        if (!this.pFirstMediaShowed) {
		        return;
	        }
	        
            lock (pPausedLocker) {
                if (_timer == null) {
                    return;
                }

                // Pause and play requests are idempotent. Passing neither flag (the pause button)
                // toggles instead.
                if (RequestPause && !this.MediaIsShowing) {
                    return;
                }

                if (RequestPlay && this.MediaIsShowing) {
                    return;
                }

                //cambio lo stato al SHOWED
                this.MediaIsShowing = !this.MediaIsShowing;

                //abilito o disabilito il media 
                if (this.ActualUserStories.Stories[this.ActualStoryProgressID].MediaType == enumStoryMediaType.Video) {
                    if (MediaIsShowing) {
                        this.videoPlayerMedia.Play();
                    } else {
                        this.videoPlayerMedia.Pause();
                    }
                }
            }
        }

        /// <summary>
        /// Qui aggiorno la User Interface se like only ovvio non è tutta la UI ma solo il like
        /// Se ocmplete Update allora mi concentro a pulire al partenza per la storia selezionata
        /// </summary>
        /// <param name="OnlyLike"></param>
        private void UpdateUI(Boolean OnlyLike) {
            this.RunOnUIThread(() => {
                if (this.ActualStory.Liked) {
                    this.ivLike.Source.Path = "Resources\\Stories\\like_yes.png";
                } else {
                    this.ivLike.Source.Path = "Resources\\Stories\\like_no.png";
                }

                this.tvTotalLikes.Text = ViewHelper.FormatCounterTimes(this.ActualStory.TotalLikes);
            });

            //fase dopo solo per nuova storia
            if (OnlyLike) {
                return;
            }

            int sectionNumber = this.ActualUserStories.Stories.Count;

            this.RunOnUIThread(() => {
                pbProgress.TickWidth = 1;
                //uso i millisecondi per via dei thread
                pbProgress.MaxValue = STANDARD_TIMER_INTERVAL_MILLISECONDS * sectionNumber;
                pbProgress.SectionNumber = sectionNumber;

                if (this.ActualUserStories.IsActualUser) {
                    this.tvTotalViews.Text = ViewHelper.FormatCounterTimes(this.ActualStory.TotalViews);
                }

                //messaggio vuoto 
                this.tbMessage.Text = "";
            });
            
            //user image
            if (lastUserImageID != ActualSocialUser.ImageID) {
                if (pILResultUserElbero != null) {
                    pILResultUserElbero.OnCompletationEvent -= pILResultUserElbero_OnCompletationEvent;
                    pILResultUserElbero.OnDownloadError -= pILResultUserElbero_OnDownloadError;
                    pILResultUserElbero.Stop();
                    pILResultUserElbero = null;
                }

                this.lastUserImageID = this.ActualSocialUser.ImageID;
                if (this.ActualSocialUser.ImageID != null) {
                    this.pILResultUserElbero = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.PetImageUrl2(this.ActualSocialUser.ImageID, ActualSocialUser.ImageCloudURL, "small"));

                    if (this.pILResultUserElbero.State == CurrentState.Ready) {
                        this.RunOnUIThread(() => { ivUserImage.SetBitmap(pILResultUserElbero.Resource); });
                    } else {
                        this.RunOnUIThread(() => { ivUserImage.Source.Path = "Resources\\Default\\default_user.png"; });
                        this.pILResultUserElbero.OnCompletationEvent += pILResultUserElbero_OnCompletationEvent;
                        this.pILResultUserElbero.OnDownloadError += pILResultUserElbero_OnDownloadError;
                        this.pILResultUserElbero.Start();
                    }
                } else {
                    this.RunOnUIThread(() => { ivUserImage.Source.Path = "Resources\\Default\\default_user.png"; });
                }
            }

            if (lastPetImageID != ActualSocialUser.PetImageID) {
                if (pILResultPetElbero != null) {
                    pILResultPetElbero.OnCompletationEvent -= pILResultPetElbero_OnCompletationEvent;
                    pILResultPetElbero.OnDownloadError -= pILResultPetElbero_OnDownloadError;
                    pILResultPetElbero.Stop();
                    pILResultPetElbero = null;
                }

                this.lastPetImageID = ActualSocialUser.PetImageID;
                if (this.ActualSocialUser.PetImageID != null) {
                    pILResultPetElbero = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.PetImageUrl2(this.ActualSocialUser.PetImageID, ActualSocialUser.PetImageCloudURL, "small"));
                    if (pILResultPetElbero.State == CurrentState.Ready) {
                        this.RunOnUIThread(() => { ivPetImage.SetBitmap(pILResultPetElbero.Resource); });
                    } else {
                        this.RunOnUIThread(() => { ivPetImage.Source.Path = "Resources\\Default\\default_pet.png"; });
                        pILResultPetElbero.OnCompletationEvent += pILResultPetElbero_OnCompletationEvent;
                        pILResultPetElbero.OnDownloadError += pILResultPetElbero_OnDownloadError;
                        pILResultPetElbero.Start();
                    }
                } else {
                    this.RunOnUIThread(() => { ivPetImage.Source.Path = "Resources\\Default\\default_pet.png"; });
                }
            }

            //testo descrizione user
            this.RunOnUIThread(() => {
                // The four text parts follow the styles added in OnCreate: nickname, connector,
                // pet names, elapsed time.
                this.measureText.Parts[0].Text = this.ActualSocialUser.Nickname + "\n";
                this.measureText.Parts[1].Text = this.CommonGetTText("owner_of", "");
                this.measureText.Parts[2].Text = this.ActualSocialUser.PetsNames + "\n";
                this.measureText.Parts[3].Text = ViewHelper.ElapseFixTime(ActualStory.Date);
                this.ftvPetStory.FormattedText = measureText;
            });
        }

        private void pILResultUserElbero_OnDownloadError(ILResult result, Exception ex) {
            this.RunOnUIThread(() => { ivUserImage.Source.Path = "Resources\\Default\\default_user.png"; });
        }

        private void pILResultUserElbero_OnCompletationEvent(ILResult result) {
            this.RunOnUIThread(() => { ivUserImage.SetBitmap(result.Resource); });
        }

        private void pILResultPetElbero_OnDownloadError(ILResult result, Exception ex) {
            this.RunOnUIThread(() => { ivPetImage.Source.Path = "Resources\\Default\\default_pet.png"; });
        }

        private void pILResultPetElbero_OnCompletationEvent(ILResult result) {
			this.RunOnUIThread(() => { ivPetImage.SetBitmap(result.Resource); });
		}

        /// <summary>
        /// salto al primo non guardato direttamente 
        /// </summary>
        private void SetFirstStoryNotViewed() {
	        // The search stops at Count − 1, so the index never passes the last story. If every
	        // earlier story is viewed, the last one is shown.
	        int tFirstStoryNotViewedPosition = 0;
	        if (!this.ActualUserStories.ViewedAllStories) {
		        for (int i = 0; i < this.ActualUserStories.Stories.Count - 1; i++) {
			        if (!this.ActualUserStories.Stories[i].Viewed) {
				        break;
			        }
				        
			        tFirstStoryNotViewedPosition++;
		        }
	        }

	        this.ActualStoryProgressID = tFirstStoryNotViewedPosition;
	        // The count is positioned at the start of that story's section, 158 per prior story,
	        // so the bar shows earlier stories as full.
	        this._countSeconds = (STANDARD_DURATION_INTERVAL_RATION * tFirstStoryNotViewedPosition);
        }

        /// <summary>
        /// scelgo che operazione fare
        /// </summary>
        /// <param name="isOnStart"></param>
        /// <param name="forOperation"></param>
        private void ChooseNextStory(Boolean isOnStart, ChooseNextFor forOperation) {
            // Any pending media load is cancelled before moving, so its late UI updates are
            // dropped once the token is seen.
            if (this.pCancellationToken != null && !this.pCancellationToken.IsCancellationRequested) {
                if (this.pCancellationToken.Token.CanBeCanceled) {
                    this.pCancellationToken.Cancel();
                    this.pCancellationToken.Dispose();
                }
            }

            // Counting is halted until the new media is ready. Otherwise the timer could advance
            // past the story being loaded.
            this.MediaIsShowing = false;
            Boolean exitIfNeeded = false;

            if (isOnStart) {
                this.SetFirstStoryNotViewed();
            } else {
                if (forOperation == ChooseNextFor.Before) {
                    //story indietro, se sono a 0 allora torno all'utente precedente
                    if (this.ActualStoryProgressID > 0) {
                        this.ActualStoryProgressID--;
                        _countSeconds = (STANDARD_DURATION_INTERVAL_RATION * this.ActualStoryProgressID);
                    } else {
                        //se ancora utenti della story corrente appoggio lo step alla story precendente a quella attuale
                        if (this.ActualUserStoriesProgressID > 0) {
                            this.ActualUserStoriesProgressID--;
                            UserStories TempUserStories = this.pKMClient.KMStories.Stories[this.ActualUserStoriesProgressID];
                            //se la precedente non è dello stesso tipo non contano per niente, esco dma prima DEVO cambiare
                            if (this.ActualUserStories.IsActualUser != TempUserStories.IsActualUser || TempUserStories.Stories.Count == 0) {
                                exitIfNeeded = true;
                            } else {
                                this.ActualUserStories = TempUserStories;
                                SetFirstStoryNotViewed();
                            }
                        } else {
                            exitIfNeeded = true;
                        }
                    }
                }

                if (forOperation == ChooseNextFor.Next) {
                    //stesso utente in successione
                    if (this.ActualStoryProgressID < this.ActualUserStories.Stories.Count - 1) {
                        this.ActualStoryProgressID++;
                        _countSeconds = (STANDARD_DURATION_INTERVAL_RATION * this.ActualStoryProgressID);
                    } else {
                        // Leaving a user forward marks all of that user's stories as viewed, so a
                        // later open starts from story 0.
                        if (this.ActualUserStoriesProgressID < this.pKMClient.KMStories.Stories.Count - 1) {
                            //Ho terminato il giro quindi salto
                            this.pKMClient.KMStories.Stories[this.ActualUserStoriesProgressID].ViewedAllStories = true;

                            this.ActualUserStoriesProgressID++;
                            UserStories TempUserStories = this.pKMClient.KMStories.Stories[this.ActualUserStoriesProgressID];

                            //se la seguente non è dello stesso tipo non contano per niente, esco dma prima DEVO cambiare o non ha storie
                            if (this.ActualUserStories.IsActualUser != TempUserStories.IsActualUser || TempUserStories.Stories.Count == 0) {
                                exitIfNeeded = true;
                            } else {
                                this.ActualUserStories = TempUserStories;
                                SetFirstStoryNotViewed();
                            }
                        } else {
                            exitIfNeeded = true;
                        }
                    }
                }

                //dopo una cancellazione, se non ci sono altre story si passa alla seguente
                if (forOperation == ChooseNextFor.Delete) {
                    // After a removal, the same index now points at the following story. If the
                    // removed story was the last one, the index is out of range and the step
                    // continues to the next user instead.
                    if (this.ActualStoryProgressID > this.ActualUserStories.Stories.Count - 1) {
                        ChooseNextStory(false, ChooseNextFor.Next);
                        return;
                    } else {
                        _countSeconds = STANDARD_DURATION_INTERVAL_RATION * this.ActualStoryProgressID;
                    }
                }
            }

            // GoBack runs on the UI thread because this method is also reached from the timer
            // thread.
            if (exitIfNeeded) {
                this.RunOnUIThread(() => { this.GoBack(); });
            } else {
                //logica di qualunque
                OpenActualStory();
            }
        }

        private void OpenActualStory() {
            this.ActualStory = this.ActualUserStories.Stories[this.ActualStoryProgressID];

            //aggiorno anche il link diuperiore delle viste
            if (this.ActualUserStories.IsActualUser) {
                this.bottomViewsLikes.DataContext = this.ActualStory;
            }

            this.UpdateUI(false);

            this.CheckStoryStatus();

            //chiamo per aprire la story
            this.pCancellationToken = new CancellationTokenSource();
            // The new token belongs to this load only. ChooseNextStory cancels and disposes it
            // before the next one is created.
            Task.Run(() => { this.OpenStoryMedia(this.pCancellationToken.Token); }, this.pCancellationToken.Token);
        }

        /// <summary>
        /// Per le story status error non devo rispondere e cancellare automatico in loop note
        /// </summary>
        private void CheckStoryStatus() {
            // Valid stories show the normal overlays. Own stories hide the reply form, because
            // owners cannot reply to themselves.
            if (this.ActualStory.IsValidStatus) {
                this.RunOnUIThread(() => {
                    if (this.ActualUserStories.IsActualUser) {
                        this.gvMessageForm.Layout.Visibility = Visibility.Invisible;
                    } else {
                        this.gvMessageForm.Layout.Visibility = Visibility.Visible;
                    }

                    this.llOtherStoryOptions.Layout.Visibility = Visibility.Visible;
                    this.gvStoryStatus.Layout.Visibility = Visibility.Invisible;
                });
                return;
            }

            this.RunOnUIThread(() => {
                this.gvMessageForm.Layout.Visibility = Visibility.Invisible;
                this.llOtherStoryOptions.Layout.Visibility = Visibility.Invisible;
                this.svLoader.Layout.Visibility = Visibility.Invisible;

                this.gvStoryStatus.Layout.Visibility = Visibility.Visible;
                this.ivStoryStatus.Layout.Visibility = Visibility.Visible;
                this.btnStatusDeleteStory.Layout.Visibility = Visibility.Visible;
                this.svWaitingStatus.Layout.Visibility = Visibility.Invisible;

                //Attento di creare la key quando aggiungi il nuovo stato tutto minuscolo da code generator
                switch (this.ActualStory.Status) {
                    case enumStoryStatus.ERROR:
                        this.tvStoryStatus.Text = this.CommonGetTText("story_status_error");
                        break;
                    case enumStoryStatus.REFUSED:
                        this.tvStoryStatus.Text = this.CommonGetTText("story_status_refused");
                        break;
                    case enumStoryStatus.HUMAN:
                        this.tvStoryStatus.Text = this.CommonGetTText("story_status_human");
                        break;
                    default:
                        this.tvStoryStatus.Text = this.CommonGetTText("story_status_waiting");
                        this.ivStoryStatus.Layout.Visibility = Visibility.Invisible;
                        this.btnStatusDeleteStory.Layout.Visibility = Visibility.Invisible;
                        this.svWaitingStatus.Layout.Visibility = Visibility.Visible;
                        this.UpdateStoryState();
                        break;
                }
            });
        }

        /// <summary>
        /// se storia in attesa aggiorno e controllo il nuovo stato (una volta è abbastanza)
        /// </summary>
        private void UpdateStoryState() {
            if (this.ActualStory.Status != enumStoryStatus.WAITING) {
                return;
            }

            httpDowloadStoriesList httpOperation = new httpDowloadStoriesList();
            httpOperation.OnComplete += HTTPDownloadStoriesList_OnComplete;
            httpOperation.Start();
        }

        /// <summary>
        /// While the story is still waiting, CheckStoryStatus is re-run after 5 s, which polls
        /// again. This repeats until the status changes.
        /// </summary>
        private void HTTPDownloadStoriesList_OnComplete(object sender) {
            //ancora in attesa riprovo quindi
            if (this.ActualStory.Status == enumStoryStatus.WAITING) {
                //attendo 5 secondi prima di controllare nuovamente
                this.RunDeferer(CheckStoryStatus, 5000);
            }
        }

        /// <summary>
        /// Only a move away from WAITING redraws the overlay. This ends the polling loop above.
        /// </summary>
        private void ActualStory_OnStatusChanged(object sender, EventArgs e) {
            if (this.ActualStory.Status != enumStoryStatus.WAITING) {
                this.CheckStoryStatus();
            }
        }

        /// <summary>
        /// Download della storia
        /// </summary>
        /// <param name="CToken"></param>
        private void OpenStoryMedia(CancellationToken CToken) {
	        //aggiorno il primo (importante bottone puase e stop setta un nuovo timer interval
	        this._timer.Interval = STANDARD_TIMER_INTERVAL_MILLISECONDS;
	        
			//salvo il proprietario nel caso muta nel frattempo
			int SaveIDProprietario = this.ActualSocialUser.ID;

			//nel caso mute nel frattempo salvo la story epr utilizzarla dopo
			var Story = this.ActualStory;

			//Ulteriore controllo
			if (CToken.IsCancellationRequested) {
				return;
			}

			//loader visibile ovviamente
			this.RunOnUIThread(() => {
				this.videoPlayerMedia.Pause();
				this.imageViewMedia.Layout.Visibility = Visibility.Invisible;
				this.videoPlayerMedia.Layout.Visibility = Visibility.Invisible;
				this.svLoader.Layout.Visibility = Visibility.Visible;
			});

			string downloadURL = Story.URL;
			Boolean isVideo = false;
			if (Story.MediaType == enumStoryMediaType.Video) {
				isVideo = true;
			}

			//destination Path
			string destinationPath = SaveIDProprietario + "_" + Story.StoryID;
			if (!isVideo) {
				destinationPath = Path.Combine(vcMakeStory.BASE_STORY_PATH, destinationPath + ".png");
			} else {
				destinationPath = Path.Combine(vcMakeStory.BASE_STORY_PATH, destinationPath + ".mp4");
			}

			//check url if it's in cache skip download (otherwise Diskcache will put in the cache a file
			//with the same key but a different body content)
			bool isURLDownloaded = false;
			if (!ActualUserStories.IsActualUser || (ActualUserStories.IsActualUser && Story.IsValidStatusForDownload)) {
				isURLDownloaded = true;
				// The disk cache is keyed by the URL itself, so a cached image skips the network.
				// DownloadStoryMedia must store under this same key for GetFileStream below to
				// find it.
				if (Story.MediaType == enumStoryMediaType.Image && !DiskCache.CheckKey(downloadURL, false)) {
					isURLDownloaded = this.DownloadStoryMedia(downloadURL, destinationPath, CToken);
				}
			}

			//Ulteriore controllo
			if (CToken.IsCancellationRequested) {
				return;
			}

			// no donwload e va aperta dal file
			if (isURLDownloaded) {
				//open image
				if (!isVideo) {
					//block file stream
					FileStream fileToOpen = DiskCache.GetFileStream(downloadURL);
					if (fileToOpen != null) {
						this.RunOnUIThread(() => {
							//loader a false
							svLoader.Layout.Visibility = Visibility.Invisible;
							//setto l'immagine
							this.imageViewMedia.Layout.Visibility = Visibility.Visible;

							//save image in cache
							this.imageViewMedia.SetBitmapFromStream(downloadURL, fileToOpen);

							fileToOpen.Close();
							fileToOpen.Dispose();
							fileToOpen = null;
						});
					} else {
						Console.WriteLine("LO STREAM AL FILE E' VUOTO!");
					}

					//settato a true qualsiasi cosa perché si conta il tempo success o no
					this.MediaIsShowing = true;
				}
				//open video
				else {
					this.RunOnUIThread(() => {
						//audio
						this.videoPlayerMedia.SetVolume(1);
						this.videoPlayerMedia.Loop = false;
						videoPlayerMedia.PlayFromWeb(this.ActualStory.URL, "video/mp4;");
					});
				}

				//segno come visto su API
				this.SetViewed();
			}
			//ho già la story e l'app non è aggiornata quindi non ho il link nuovo, prendo dal device
			//ATTENZIONE quando fai refresh la story resta sul device come eliminato comunque (ricorda è "LOCALE" con) SOLO TUE
			else if (this.ActualUserStories.IsActualUser && File.Exists(Story.LocalFilePath)) {
				//apro dal file 
				if (!isVideo) {
					//block file stream
					FileStream fileToOpen = File.OpenRead(Story.LocalFilePath);
					if (fileToOpen != null) {
						this.RunOnUIThread(() => {
							//loader a false
							svLoader.Layout.Visibility = Visibility.Invisible;
							//setto l'immagine
							this.imageViewMedia.Layout.Visibility = Visibility.Visible;

							//save image in cache
							this.imageViewMedia.SetBitmapFromStream(downloadURL, fileToOpen);
						});
					} else {
						Console.WriteLine("LO STREAM AL FILE E' VUOTO!");
					}

					//settato a true qualsiasi cosa perché si conta il tempo success o no
					this.MediaIsShowing = true;
				}
				//open video
				else {
					this.RunOnUIThread(() => {
						//audio
						this.videoPlayerMedia.SetVolume(1);
						this.videoPlayerMedia.Loop = false;
						this.videoPlayerMedia.Play(Story.LocalFilePath);
					});
				}
			} else {
				Console.WriteLine("ERRORE NEL DOWNLOAD PROBABILMENTE");
			}
		}

		private Boolean DownloadStoryMedia(string downloadURL, string fileFullName, CancellationToken CToken) {
			try {

				using (HttpClient httpClient = new HttpClient()) {
					// Register a callback for the cancellation request
					CToken.Register(() => {
						try {
							//in caso di dispose lo fa comunque o eccezzioe da gestire
							httpClient.CancelPendingRequests();
							httpClient.Dispose();
						}
						catch (ObjectDisposedException) {
							Console.WriteLine("Already disposed");
						}

						Console.WriteLine("Request cancelled!");
					});

					// Make the request
					byte[] httpResponse = httpClient.GetByteArrayAsync(downloadURL).Result;

					//DiskCache save
					string diskcacheKey = downloadURL;
					// The key is checked again because another load of the same URL may have
					// filled the cache meanwhile.
					if (!DiskCache.CheckKey(diskcacheKey, false)) {
						DiskCache.Put(downloadURL, httpResponse); //! ATTENZIONE IL KEY E' QUELLO UTILIZZATO SOPRA PER OPENRE IN CHE ABBIA QUELLO STESSO
					}

					httpResponse = null;
				}
			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
				return false;
			}

			return true;
		}

		private void SetViewed() {
			//segno che ha letto la story ma non è mia 
			if (!this.ActualStory.Viewed && !this.ActualUserStories.IsActualUser) {
				this.ActualStory.Viewed = true;
				this.StartHTTPViewOrLikeStory();
			}
		}

		private void SetLiked() {
			// The like toggles, and the count moves by one in the same direction. Views are left
			// alone, because viewing the story already counted them.
			this.ActualStory.Liked = !this.ActualStory.Liked;
			//attenzione terribile, le visualizzazioni sono già aggiornate a true dalla card quindi NON le devo incrementare in caso di like
			if (this.ActualStory.Liked) {
				this.ActualStory.TotalLikes += 1;
			} else {
				this.ActualStory.TotalLikes -= 1;
			}

			this.StartHTTPViewOrLikeStory(true);
		}

		private void SetNotInterested() {
			if (!this.ActualStory.NotInterested) {
				this.ActualStory.NotInterested = true;
				this.StartHTTPViewOrLikeStory();
			}
		}

		private void SetReported() {
			this.ActualStory.Reported = true;
		}

		private void StartHTTPViewOrLikeStory(Boolean setLike = false) {
			httpViewOrLikeStory httpViewOrLike = new httpViewOrLikeStory(this.ActualStory.StoryID, setLike, this.ActualStory.Liked, this.ActualStory.NotInterested);
			httpViewOrLike.Start();
		}

		private void DeleteStory() {
			if (this.ActualUserStories.IsActualUser) {
				this.ActualStory.Deleted = true;
				this.StartHTTPDeleteStory();
			}
		}

		private void StartHTTPDeleteStory() {
			httpDeleteStory httpDelete = new httpDeleteStory();
			httpDelete.OnComplete += HTTPDeleteStory_OnComplete;
			httpDelete.Story = this.ActualStory;
			this.StartTask(httpDelete, DialogManager.Instance.UIOption_Internal_Operation(this.CommonGetTText("stories_delete_confirm_title")));
		}

		private void HTTPDeleteStory_OnComplete(object sender) {
			httpDeleteStory httpDelete = (httpDeleteStory) sender;
			// A result of 0 confirms the deletion. Only then is the story removed and the position
			// re-chosen through the Delete path.
			if (httpDelete.Result.State == EXAHTTPResultState.Success && (int) httpDelete.Result.Data == 0) {
				//aggiorno la UI rimuovendo dalla collection di storie quella cancellata
				this.RunOnUIThread(() => {
					this.CloseLastOpenedMenu(); //chiudo main opzioni sopra
					// The removal is wrapped in BeginEdit/EndEdit so that bound views refresh
					// once.
					this.ActualUserStories.Stories.BeginEdit(false);
					this.ActualUserStories.Stories.Remove(this.ActualStory);
					this.ActualUserStories.Stories.EndEdit();

					//ripeto step e ricaricamento della story
					this.ChooseNextStory(false, ChooseNextFor.Delete);
				});
			}
		}

		#region Sharing
		/// <summary>
		/// La procedura prevede il salvataggio del file su locale se già non è stato fatto
		/// In seguito da richiesta di "sharing media" libreria alle librerie native
		/// </summary>
		/// <param name="target"></param>
		private void ShareProcedure(MediaShareTarget target) {
			enumStoryMediaType MediaType = this.ActualStory.MediaType;
			String outputPath;

			outputPath = StoryHelper.GetMediaPathForShare(ActualStory.StoryID, MediaType);
			// The branded copy is created only once per story and reused on later shares.
			if (!File.Exists(outputPath)) {
				if (MediaType == enumStoryMediaType.Image) {
					StoryHelper.BrandMediaImage(this, this.ActualStory.URL, outputPath);

					this.RunOnUIThread(() => {
						StoryHelper.ShareStoryMedia(this.Window, MediaType, target, outputPath);
					});
				}
				
				//devo scaricare il tipo di file e autenticarlo. Anche in loader
				if (this.ActualStory.MediaType == enumStoryMediaType.Video) {
					taskDownloadShareStory taskShare = new taskDownloadShareStory();
					taskShare.OnComplete += TaskShare_OnComplete;
					taskShare.StoryID = this.ActualStory.StoryID;
					taskShare.Target = target;
					//per stabilire quel tipo di elbero è il nomer del file corretto
					taskShare.OutputPath = outputPath;

					this.StartTask(taskShare, DialogManager.Instance.UIOption_Download_Story_Share());
				}
			}
			//esiste preparazione e invio
			else {
				this.RunOnUIThread(() => { StoryHelper.ShareStoryMedia(this.Window, this.ActualStory.MediaType, target, outputPath); });
			}
		}

		/// <summary>
		/// Da loader a User Interface
		/// </summary>
		/// <param name="sender"></param>
		private void TaskShare_OnComplete(object sender) {
			var taskShare = (taskDownloadShareStory) sender;
			// TaskState.InComplete is the state that opens the share sheet here.
			if (taskShare.State == TaskState.InComplete) {
				this.RunOnUIThread(() => {
					StoryHelper.ShareStoryMedia(this.Window, enumStoryMediaType.Video, taskShare.Target, taskShare.OutputPath);
				});
			}
		}

		#endregion

		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args) {
			//se schermo aperto di operazioni non esco ma ripristino lo schermo
			if (this.pLastOpenedPanel != InteractivePanels.Unknown) {
				if (this.pLastOpenedPanel == InteractivePanels.Options) {
					OpenOrCloseOptions(false);
				}

				if (this.pLastOpenedPanel == InteractivePanels.PersonalOptions) {
					OpenOrClosePersonalOptions(false);
				}

				if (this.pLastOpenedPanel == InteractivePanels.ViewsLikes) {
					OpenOrCloseViewsLikes(false);
				}

				args.Handled = true;
			}
		}
	}
}
