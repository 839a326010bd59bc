/*
 * Runs a confirmation-code step. A five-digit numeric text box mirrors its text into five separate
 * display boxes. The resend link raises RequesteResendCode and then starts a 180-second countdown,
 * and taps are ignored while it runs. CanGoToNextPage copies the entered text into ValidationCode.
 * StopResendTimer cancels the countdown and restores the link.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Threading;
using System.Threading.Tasks;

namespace com.torverio.mobile
{
	public partial class rpConfirmationCode: CustomWidget
	{
		public event EventHandler RequesteResendCode;
		public event EventHandler RequesteChangePhoneNumber;
	
		public override void OnCreate()
		{
			AttachEvents();
		}
	
		private void AttachEvents()
		{
			tvResendCode.Click += TvResendCode_Click;
			tvChangePhoneNumber.Click += TvChangePhoneNumber_Click;
	
			// Up to five digits are allowed, one for each display box.
			tbCode.MaxLength = 5;
			tbCode.RegexFilterPath = "^[0-9]*$";
			tbCode.PropertyChanged += TbCode_PropertyChanged;
		}
	
		private void TbCode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("Text"))
			{
				// Each box shows its digit or a dash, so text "427" shows 4, 2, 7, -, -.
				char[] chars = tbCode.Text.ToUpper().ToCharArray();
				if (chars.Length > 0)
					SetChar(tvCode1, chars[0].ToString());
				else
					SetChar(tvCode1, "-");
	
				if (chars.Length > 1)
					SetChar(tvCode2, chars[1].ToString());
				else
					SetChar(tvCode2, "-");
	
				if (chars.Length > 2)
					SetChar(tvCode3, chars[2].ToString());
				else
					SetChar(tvCode3, "-");
	
				if (chars.Length > 3)
					SetChar(tvCode4, chars[3].ToString());
				else
					SetChar(tvCode4, "-");
	
				if (chars.Length > 4)
					SetChar(tvCode5, chars[4].ToString());
				else
					SetChar(tvCode5, "-");
			}
		}
	
		private void SetChar(TextView tv, string c)
		{
			tv.Text = c;
		}
	
		bool pResendCodeDisabled = false;
	
		private void TvResendCode_Click(object sender, EventArgs e)
		{
			// The flag blocks repeated taps, so RequesteResendCode is raised once per countdown.
			if (pResendCodeDisabled)
				return;
			pResendCodeDisabled = true;
			StartResendTime();
	
			if (RequesteResendCode != null)
				RequesteResendCode(this, EventArgs.Empty);
		}
	
		private void TvChangePhoneNumber_Click(object sender, EventArgs e)
		{
			if (RequesteChangePhoneNumber != null)
				RequesteChangePhoneNumber(this, EventArgs.Empty);
		}
	
		public override void OnStart()
		{
		}
	
		public bool CanGoToNextPage()
		{
			string v = tbCode.Text;
			// Null or empty text returns false and leaves ValidationCode unchanged; a code shorter
			// than five digits is still accepted.
			if (string.IsNullOrEmpty(v))
				return false;
			else
			{
				ValidationCode = v;
				return true;
			}
		}
	
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public string ValidationCode { get; private set; }
	
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public string PhoneNumber
		{
			set
			{
				pPhoneNumber = value;
				RunOnUIThread(() =>
				{
					// The note is built from the localized key with the phone number passed as its
					// argument.
					tvNote.Text = CommonGetTText("nrp_insert_confirmation_code_note", pPhoneNumber);
				});
			}
			private get
			{
				return pPhoneNumber;
			}
		}
		string pPhoneNumber;
	
		private CancellationTokenSource tokenSource2;
	
		private async void StartResendTime()
		{
			// Cancel the previous crono if existing
			if (tokenSource2 != null)
			{
				tokenSource2.Cancel();
				tokenSource2.Dispose();
				tokenSource2 = null;
			}
	
			tokenSource2 = new CancellationTokenSource();
			CancellationToken ct = tokenSource2.Token;
	
			var T = Task.Run(async () =>
			{
				ct.ThrowIfCancellationRequested();
				RunOnUIThread(() =>
				{
					tvResendCode.Style.ForeColor = ColorsUtils.Primary_160;
				});
				
				// The label shows the resend text with the remaining time in parentheses and is
				// rebuilt about once a second until RemainingTime returns an empty string.
				DateTime EndDateTime = DateTime.Now.AddSeconds(180);
				string waitfor = ViewHelper.RemainingTime(EndDateTime);
				while (!string.IsNullOrEmpty(waitfor))
				{
					ct.ThrowIfCancellationRequested();
					RunOnUIThread(() =>
					{
						tvResendCode.Text = CommonGetTText("nrp_insert_confirmation_code_resend_code") + " (" + waitfor + ")";
					});
	
					// A cancelled token makes the delay throw, which ends the loop without waiting
					// out the second.
					await Task.Delay(1000, ct);
		            ct.ThrowIfCancellationRequested();
					waitfor = ViewHelper.RemainingTime(EndDateTime);
				}
				RunOnUIThread(() =>
				{
					pResendCodeDisabled = false;
					tvResendCode.Text = CommonGetTText("nrp_insert_confirmation_code_resend_code");
					tvResendCode.Style.ForeColor = ColorsUtils.ColorTextLink;
				});
			}, tokenSource2.Token);
	
			try
			{
				await T;
			}
			catch (OperationCanceledException ocex)
			{
				// Cancellation is only logged; any other exception escapes this async void method.
				AppLog.Write("OperationCanceledException thrown with message: " + ocex.Message);
			}
			finally
			{
				// Resend is re-enabled on every exit path, including cancellation.
				pResendCodeDisabled = false;
				if (tokenSource2 != null)
				{
					tokenSource2.Dispose();
					tokenSource2 = null;
				}
			}
		}
	
		public void StopResendTimer()
		{
			// A cancelled run skips its own closing UI update, so the link's text and color are
			// restored here instead.
			if (tokenSource2 != null)
				tokenSource2.Cancel();
			RunOnUIThread(() =>
			{
				pResendCodeDisabled = false;
				tvResendCode.Text = CommonGetTText("nrp_insert_confirmation_code_resend_code");
				tvResendCode.Style.ForeColor = ColorsUtils.ColorTextLink;
			});
		}
	
	}
}
