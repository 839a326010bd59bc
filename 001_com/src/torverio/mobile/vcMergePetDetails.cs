/*
 * Runs a three-step flow for pets held in the session, with overview, merge and review pages that
 * sit in the flip view in that order. pSelectedPage holds the page index. UpdateUI moves the flip
 * view to that page and sets the buttons and header texts to match it. SetUI chooses the start
 * page from the session's PetsToUnify and PetsToReview lists. Saving on the review page runs a
 * chain: an optional image upload task, then the profile edit request, then a success dialog whose
 * OK starts the main loop request, which calls SetUI again. Confirming on the merge page sends the
 * unify request, which empties both session lists and closes the window.
 */
using System;
using System.IO;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Media;

namespace com.torverio.mobile
{
	
	  public partial class vcMergePetDetails : com.zalvono.ui.BaseView
		{
		
		
			  /// <summary>
			  /// Obtained in OnCreate; every handler reads the session lists and pet collections
			  /// through it.
			  /// </summary>
			  private KMClient pKMClient;
			  private httpPetProfileEditSave HTTPPetProfileEditSave;
			  private httpMainLoop HTTPMainLoop;
			  private httpPetsUnify HTTPPetsUnify;
			  /// <summary>
			  /// pBitmapStream is set to this same object by StreamToMemoryStream, so both fields
			  /// usually point to one buffered image.
			  /// </summary>
			  private MemoryStream pMemoryStream;
			  private Stream pBitmapStream;
			  private taskPetProfileImageSave TaskPetProfileImageSave;
			  /// <summary>
			  /// Page index: 0 is overview, 1 is merge, 2 is review, which matches the order the
			  /// pages are added to fvMain.
			  /// </summary>
			  private int pSelectedPage;
			
			  public override void OnCreate()
			  {
			  	  pKMClient = KMCore.GetClient();
			
			
			  	  // Attached after the client is fetched, because the handlers use pKMClient.
			  	  AttachEvents();
			  }

			  private void AttachEvents()
			  {
			  	  btnBack.Click += BtnBack_Click;
				  btnNegative.Click += BtnNegative_Click;
				  btnPositive.Click += BtnPositive_Click;
				  cwOverview.OnPetToReviewSelected += CwOverview_OnPetToReviewSelected;
				  cwMerge.OnSelectedItemsChange += CwMerge_OnSelectedItemsChange;
				   
			  }
			  
			  /// <summary>
			  /// A selection change on the merge page can enable or disable the positive button, so
			  /// the whole UI is recomputed.
			  /// </summary>
			  private void CwMerge_OnSelectedItemsChange(object? sender, EventArgs e)
			  {
			  	  UpdateUI();
			  }

			  #region Event Handlers
			
			  private void CwOverview_OnPetToReviewSelected(object? sender, EventArgs e)
			  {
			  	  // The pet is looked up by the PetID of the overview selection. Any buffered
			  	  // image is freed first, because BtnPositive_Click uploads pBitmapStream whenever
			  	  // it is not null.
			  	  PetRenronix petRenronix = pKMClient.KMPetRenronix.PetRenronixColl[cwOverview.SelectedPetToReview.PetID, true];
			  	  FreeMemory();
			      cwReview.SetPet(mergePetDetailsReview.PetMergeOperation.Review, petRenronix, null, cwOverview.SelectedPetToReview);
			  	  
			  	  pSelectedPage = 2;
				  UpdateUI(true);
			  }
			  
			private void BtnNegative_Click(object? sender, EventArgs e)
			  {
			  	  // This switch reads fvMain.Page, while BtnPositive_Click reads pSelectedPage. On
			  	  // the merge page the confirm button runs StartHTTPetsUnify, and the back button
			  	  // passes null.
			  	  switch (fvMain.Page)
				  {
				  	  case 1:      // Unify
				  	  	  DialogManager.Instance.ShowDialogDoubleButton(this, "Resources/Icons/question_mark.png", CommonGetTText("merge_confirm_title"), CommonGetTText("merge_confirm_subtitle"), CommonGetTText("confirm"), StartHTTPetsUnify, CommonGetTText("back"), null);
				  	  	  break;
				  	  case 2:      // Review
				  	  	  SetUI();
				  	  	  break;
				  }
			  }
			  
			  private void BtnPositive_Click(object? sender, EventArgs e)
			  {
			  	  switch (pSelectedPage)
				  {
				  	  
				  	  case 0:       // Overview
				  	  	  CloseWindow();
				  	  	  break;
				  	  case 1:       // Merge
				  	  	  // Needs both selections, the same condition UpdateUI uses to enable this
				  	  	  // button.
				  	  	  if (cwMerge.SelectedGps != null && cwMerge.SelectedMicrochip != null)
						  {
						  	  FreeMemory();
						  	  cwReview.SetPet(mergePetDetailsReview.PetMergeOperation.Unify, cwMerge.SelectedGps, cwMerge.SelectedMicrochip, null);
						  	  pSelectedPage = 2;
						  	  UpdateUI(true);
						  }
				  	  	  break;
				  	  case 2:      // Review
				  	  	  // Image source in order of priority: a picture taken here
				  	  	  // (pBitmapStream), then the review page's ImageStream copied into
				  	  	  // memory, otherwise no upload and the profile is saved directly.
				  	  	  if (cwReview.CanSave())
						  {
						  	  if (pBitmapStream != null)
							  {
							  	  StartPetProfileImageSaveTask();
							  }
						  	  else if (cwReview.ImageStream != null)
							  {
							  	  StreamToMemoryStream(cwReview.ImageStream);
							      StartPetProfileImageSaveTask();
							  }
						  	  else
							  {
							  	  StartHTTPPetProfileEditSave();
							  }
						  }
				  	  	  break;
				  }
			  }


			  private void BtnBack_Click(object? sender, EventArgs e)
			  {
			  	  // Back acts only on the review page. SetUI works out the start page again from
			  	  // the session lists and does not return to a stored earlier page.
			  	  if (fvMain.Page == 2)
			  	  {
			  	  	  SetUI();
			  	  }
			  }

			  #endregion
			  

			  #region Events
			
			  public override void OnStart()
			  {
			  	  // Pages change only through SelectPage in UpdateUI.
			  	  fvMain.DisableUserSwipe();
			  }
			
			  
			  private bool pIsFirstOnResume = true;
			  public override void OnResume()
			  {
			  	  // The UI is built on the first resume only, so later resumes leave the current
			  	  // page and selections as they are.
			  	  if (pIsFirstOnResume)
			  	  {
			  	  	  pIsFirstOnResume = !pIsFirstOnResume;
				  	  SetUI();
			      }
			  }
			
			  public override void OnPause()
			  {
			  }
			
			  public override void OnDestroy()
			  {
			  	  if (HTTPPetProfileEditSave != null)
				  {
				  	  // Unhooked and released so a late completion does not reach this view.
				  	  HTTPPetProfileEditSave.OnComplete -= HTTPPetProfileEditSave_OnComplete;
				  	  HTTPPetProfileEditSave = null;
				  }
			  	  
			  	  vcDashboard.ResetPetInReview();
			  	  vcDashboard.ResetPetInUnify();
			  }

			  /// <summary>
			  /// Merge selections are cleared first. Unify takes priority over review: with 2 to
			  /// unify and 3 to review the merge page shows; with 0 and 3 the overview shows; with
			  /// 0 and 0 the window closes.
			  /// </summary>
			  private void SetUI()
			  {
			  	  cwMerge.ResetSelected();
			  	  if (pKMClient.KMSession.PetsToUnify.Count == 0 && pKMClient.KMSession.PetsToReview.Count == 0)
				  {
				  	  CloseWindow();
				  	  return;
				  }

			  	  if (pKMClient.KMSession.PetsToUnify.Count > 0)
				  {
				  	  cwMerge.PopulateListToRender();
				  	  pSelectedPage = 1;
				  }
				  else
				  {
				  	  cwOverview.PopulateListToRender();
				  	  pSelectedPage = 0;
				  }
			  	  
			  	  UpdateUI();
			  }

			  private void UpdateUI(bool animated = false)
			  {
			  	  // The page is selected before the controls are set. Only the moves into review
			  	  // pass animated as true.
			  	  fvMain.SelectPage(pSelectedPage, animated);
			  	  
			  	  switch (pSelectedPage)
				  {
				  	  
				  	  case 0:      // Overview
				  	  	  btnBack.IsVisible = false;
				  	  	  btnNegative.IsVisible = false;
				  	  	  btnPositive.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
				  	  	  btnPositive.IsVisible = false;
				  	  	  tvSubtitle.Text = CommonGetTText("merge_overview_title");
				  	  	  tvDescription.Text = CommonGetTText("merge_overview_subtitle");
				  	  	  break;
				  	  case 1:      // Merge
				  	  	  btnBack.IsVisible = false;
				  	  	  btnNegative.IsVisible = true;
				  	  	  btnNegative.Title = CommonGetTText("skip");
				  	  	  if (cwMerge.SelectedGps != null && cwMerge.SelectedMicrochip != null)
						  {
						  	  btnPositive.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
						  }
						  else
						  {
						  	  btnPositive.State = com.zalvono.ui.Widgets.enumCurrentState.csDisabled;
						  }
				  	  	  btnPositive.IsVisible = true;
				  	  	  btnPositive.Title = CommonGetTText("merge");
				  	  	  tvSubtitle.Text = CommonGetTText("merge_merge_title");
				  	  	  tvDescription.Text = CommonGetTText("merge_merge_subtitle");
				  	  	  break;
				  	  case 2:      // Review
				  	  	  btnBack.IsVisible = true;
				  	  	  btnNegative.IsVisible = false;
				  	  	  btnPositive.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
				  	  	  btnPositive.IsVisible = true;
				  	  	  btnPositive.Title = CommonGetTText("confirm");
				  	  	  tvSubtitle.Text = CommonGetTText("merge_review_title");
				  	  	  tvDescription.Text = CommonGetTText("merge_review_subtitle");
				  	  	  break;
				  }
			  }
			  
			  private void StartHTTPPetProfileEditSave()
			  {
			  	  // The request object and its handler are created once and reused on later saves.
			  	  if (HTTPPetProfileEditSave == null)
				  {
				  	  HTTPPetProfileEditSave = new httpPetProfileEditSave();
				  	  HTTPPetProfileEditSave.OnComplete += HTTPPetProfileEditSave_OnComplete;
				  }
			  	  
			  	  HTTPPetProfileEditSave.PetRenronix = cwReview.SelectedPetRenronix;
				  // Microchip and registry ID are set only for Unify. The request object is
				  // reused, so these values are cleared for other saves.
				  if (cwReview.MergeOperation == mergePetDetailsReview.PetMergeOperation.Unify)
				  {
				  	  HTTPPetProfileEditSave.ObvazaMicrochip = cwReview.PetToUnify.Microchip;
				  	  HTTPPetProfileEditSave.ObvazaId = cwReview.PetToUnify.ObvazaId;
				  }
				  else
				  {
				  	  HTTPPetProfileEditSave.ObvazaMicrochip = default;
				  	  HTTPPetProfileEditSave.ObvazaId = default;
				  }
			  	  StartTask(HTTPPetProfileEditSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
			  }

			  private void HTTPPetProfileEditSave_OnComplete(object sender)
			  {
			  	  if (HTTPPetProfileEditSave.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
				  {
				  	  // A result value of 0 is the only case that shows the success dialog and
				  	  // then reloads data; any other value shows an error alert. A failed state
				  	  // is reported by the loader's error screen.
				  	  if ((int)HTTPPetProfileEditSave.Result.Data == 0)
					  {
					  	  // Completion may arrive off the UI thread, so dialogs are posted with
					  	  // RunOnUIThread. The dialog's OK starts the main loop refresh.
					  	  RunOnUIThread(() =>
						  {
						  	  DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_pet_profile_edit_success", cwReview.SelectedPetRenronix.Name), "OK", StartHTTPMainLoop);
						  });
					  }
					  else
					  {
					  	  RunOnUIThread(() =>
						  {
						  	  ShowDialog("Error saving profile", "", com.zalvono.ui.enumDialogType.dtAlert);
						  });
					  }
				  }
			  }

			  private void StartHTTPMainLoop()
			  {
			  	  if (HTTPMainLoop == null)
				  {
				  	  HTTPMainLoop = new httpMainLoop();
				  	  HTTPMainLoop.OnComplete += HTTPMainLoop_OnComplete;
				  }
			  	  StartTask(HTTPMainLoop, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
			  }

			  private void HTTPMainLoop_OnComplete(object sender)
			  {
			  	  if (HTTPMainLoop.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
				  {
				  	  // A true Data value runs SetUI on the UI thread. SetUI can close the window
				  	  // if both session lists are now empty.
				  	  if (HTTPMainLoop.Result.Data)
					  {
					  	  RunOnUIThread(() =>
						  {
						  	  SetUI();
						  });
					  }
				  }
			  }
			  
			  private void StartHTTPetsUnify()
			  {
			  	  if (HTTPPetsUnify == null)
				  {
				  	HTTPPetsUnify = new httpPetsUnify();
				  	  HTTPPetsUnify.OnComplete += HTTPPetsUnify_OnComplete;
				  }
			  	  StartTask(HTTPPetsUnify, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
			  }

			  private void HTTPPetsUnify_OnComplete(object sender)
			  {
			  	  if (this.HTTPPetsUnify.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
				  {
				  	  if (HTTPPetsUnify.Result.Data)
					  {
					  	  RunOnUIThread(() =>
						  {
						  	  // Each list is cleared inside a BeginEdit/EndEdit pair before the
						  	  // window closes.
						  	  pKMClient.KMSession.PetsToReview.BeginEdit(false);
						  	  pKMClient.KMSession.PetsToReview.Clear();
						  	  pKMClient.KMSession.PetsToReview.EndEdit();
						  	  
						  	  pKMClient.KMSession.PetsToUnify.BeginEdit(false);
						  	  pKMClient.KMSession.PetsToUnify.Clear();
						  	  pKMClient.KMSession.PetsToUnify.EndEdit();
						  	  
						  	  CloseWindow();
						  });
					  }
				  }
			  }
			  
			  public override void OnPictureTaken(Stream s)
			  {
			  	  base.OnPictureTaken(s);
			  	  
			  	  // The picture is copied into memory, and the review page gets the buffered
			  	  // stream, which stays in pBitmapStream for the next save.
			  	  StreamToMemoryStream(s);
				  cwReview.SetImage(pBitmapStream);
			  }

			  private void StreamToMemoryStream(Stream s)
			  {
			      // Reads in 64 KB chunks until Read returns 0. The last pass writes 0 bytes. For
			      // example, a 150000-byte source takes three writes (65536, 65536, 18928) and
			      // then a final read of 0.
			      int count = 0;
			      this.pMemoryStream = new MemoryStream();
			      do
			      {
			          byte[] bytes = new byte[65536];
			          count = s.Read(bytes, 0, bytes.Length);
			          this.pMemoryStream.Write(bytes, 0, count);
			      } while (count != 0);
			      // The source is closed and disposed here, so the caller must not use it
			      // afterwards. The buffer is rewound to position 0 so readers start at the first
			      // byte.
			      s.Close();
			      s.Dispose();
			      pMemoryStream.Position = 0;
			      pBitmapStream = (Stream)this.pMemoryStream;
			  }

			  private void StartPetProfileImageSaveTask()
			  {
			  	  // The task is created once. PetID and the stream are set again before each
			  	  // start.
			  	  if (this.TaskPetProfileImageSave == null)
				  {
				  	 TaskPetProfileImageSave = new taskPetProfileImageSave();
					 TaskPetProfileImageSave.OnAfterAsync += TaskPetProfileImageSave_OnAfterAsync;
				  }
			  	  
			  	  TaskPetProfileImageSave.PetID = cwReview.SelectedPetRenronix.ID;
				  TaskPetProfileImageSave.BitmapStream = pBitmapStream;
				  StartTask(TaskPetProfileImageSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));
			  }

			  private void TaskPetProfileImageSave_OnAfterAsync(object sender)
			  {
			  	  // After a successful upload the buffered image is freed, and then the profile
			  	  // edit request continues the chain.
			  	  if (TaskPetProfileImageSave.ResultOK)
				  {
				  	  FreeMemory();
				  	  StartHTTPPetProfileEditSave();
				  }
				  else
				  {
				  	  RunOnUIThread(() =>
					  {
					  	  ShowDialog("Error upload image", "", com.zalvono.ui.enumDialogType.dtAlert);
					  });
				  }
			  }

			  private void FreeMemory()
			  {
				  // Both fields can point to the same stream. Each is set to null, so FreeMemory
				  // can be called again safely when nothing is buffered.
				  if (pMemoryStream != null)
				  {
					  pMemoryStream.Close();
					  pMemoryStream.Dispose();
					  pMemoryStream = null;
				  }
				  if (pBitmapStream != null)
				  {
					  pBitmapStream.Close();
					  pBitmapStream.Dispose();
					  pBitmapStream = null;
				  }
			  }

			  public override void OnBackHardwarePressed(com.zalvono.ui.OnBackHardwarePressedArgs args)
			  {
			  	  // Handled is set before the base call, so the base implementation receives the
			  	  // press already marked as handled.
			  	  args.Handled = true;
				  base.OnBackHardwarePressed(args);
			  }

		  #endregion
	  }
}
