/*
 * Shows the user's geofences as a list page and keeps that list in step with the geofence list
 * held by the shared client instance. The constructor builds the widget tree and binds the control
 * fields by instance name. OnCreate then subscribes to button clicks, list row selection and the
 * client's list-changed event. OnStart asks the server for fresh data through UpdateUI(true).
 * Later refreshes, from a successful HTTP completion, a list change or a resume, rebuild the rows
 * from the locally held list without starting a new request. OnDestroy removes the handlers that
 * were attached to longer-lived objects.
 */
using System;
using System.Collections.Generic;

namespace com.torverio.mobile
{
	/// <summary>
	/// Class que representa a View [vcGeofences] do tipo ViewContainer da aplicação [torverio_mobile].
	/// </summary>
	public  class vcGeofences : com.zalvono.ui.BaseView
	{
		#region "Implementação de variáveis e propriedades"

		/// <summary>
		/// Refere-se à uma instância da classe [KMClient].
		/// </summary>
		private KMClient pKMClient;		

		/// <summary>
		/// Refere-se à o controlador HTTP da ação "LoadGeofences.request".
		/// </summary>
		private httpLoadGeofences HTTPLoadGeofences;

		/// <summary>
		/// Informa se a página foi iniciada ou não.
		/// </summary>
		bool pViewStarted;

		#endregion

		#region "Controle e sua declaração"
	
		/// <summary>
		/// Refere-se à instância do controle: [tvTitle]. [TextView].
		/// </summary>
		protected com.zalvono.ui.Widgets.TextView tvTitle;

		/// <summary>
		/// Refere-se à instância do controle: [btnBack]. [Button].
		/// </summary>
		protected com.zalvono.ui.Widgets.Button btnBack;

		/// <summary>
		/// Refere-se à instância do controle: [lvGeofences]. [ListView].
		/// </summary>
		protected com.zalvono.ui.Widgets.ListView lvGeofences;
		
		/// <summary>
		/// Refere-se à instância do controle: [ivAddGeofence]. [ImageView].
		/// </summary>
		protected com.zalvono.ui.Widgets.ImageView ivAddGeofence;
		
		/// <summary>
		/// Refere-se à instância do controle: [tvNoGeofences]. [TextView].
		/// </summary>
		protected com.zalvono.ui.Widgets.TextView tvNoGeofences;

		#endregion

		#region "Ciclo de vida das páginas"
	
		/// <summary>
		/// Método executado logo após a tela ser criada.
		/// </summary>
		public override void OnCreate() 
		{
			// The client is a shared instance, and both the list UpdateUI reads and the event
			// AttachEvents subscribes to hang off it. That is why it must be assigned before
			// AttachEvents runs.
			pKMClient = KMClient.Instance;
			
			AttachEvents();
		}
	
		
		/// <summary>
		/// Métodos utilizados para que os eventos dos controles da página sejam disparados.
		/// </summary>
		private void AttachEvents() 
		{		
					btnBack.Click += BtnBack_Click;

					// Registrar os controladores das colunas do listview.
					lvGeofences.Register(typeof(rowGeofence));
					// The separator and blank row types must be registered for the string items
					// UpdateUI puts around the geofences; the template handler below refers to
					// them.
					lvGeofences.Register(typeof(rowCategorySeparator));
					lvGeofences.Register(typeof(rowBlankSpace));
					lvGeofences.OnItemTemplateSelection += LvGeofences_OnItemTemplateSelection;
					
					ivAddGeofence.Click += IvAddGeofence_Click;

					// The shared client's event keeps a reference to this page until OnDestroy
					// removes the handler, so the two lines must stay paired.
					pKMClient.KMGeofence.GeofencesListChanged += KMGeofence_GeofencesListChanged;
		}

		private void KMGeofence_GeofencesListChanged(object sender, EventArgs e)
		{
			// Passing false only rebuilds the rows from the list already held. It does not start
			// another server request.
			RunOnUIThread(() => {
				UpdateUI(false);
			});
		}

		private void IvAddGeofence_Click(object sender, EventArgs e)
		{
			// Opens the edit page without handing it any geofence.
			OpenPage(typeof(com.torverio.mobile.vcGeofenceEdit));
		}

		/// <summary>
		/// Evento utilizado para definir qual coluna será utilizada para exibir cada registro da lista.
		/// </summary>
		private void LvGeofences_OnItemTemplateSelection(object sender, com.zalvono.ui.Widgets.ItemChooserEventArgs e)
		{
			// For example, the items "CategorySeparator", g1, g2 and "BLANK_SPACE" get a separator
			// row, two geofence rows and a blank row.
			if (e.DataContext is Geofence)
			{
				e.ControlType = typeof(com.torverio.mobile.rowGeofence);
			}
			else if (e.DataContext is string)
			{
				// Only the exact string "BLANK_SPACE" gets the blank row. Any other string,
				// including "CategorySeparator", falls through to the separator row.
				if ((string)e.DataContext == "BLANK_SPACE")
				{
					e.ControlType =typeof(com.torverio.mobile.rowBlankSpace);
				}
				else
				{
					e.ControlType =typeof(com.torverio.mobile.rowCategorySeparator);
				}
			}

			// Handled is set for every item, even one that is neither a Geofence nor a string;
			// such an item keeps whatever ControlType it came in with.
			e.Handled = true;
		}

		/// <summary>
		/// Evento disparado ao dar clique no botão:[btnBack].[Button]
		/// </summary>
		private void BtnBack_Click(object sender, EventArgs e)
		{   
		   CloseWindow();				
		}

		/// <summary>
		/// Método executado ao abrir a tela, logo após o OnCreate.
		/// </summary>
		public override void OnStart() 
		{			
			// The flag tells the OnResume that follows OnStart that a refresh has already been
			// done here.
			pViewStarted = true;
			// True lets UpdateUI start a server load as well as draw the rows already held.
			UpdateUI(true);
		}

		/// <summary>
		/// Método executado assim que a tela ficar visível para o usuário.
		/// </summary>
		public override void OnResume() 
		{
			// On the first resume after OnStart the flag is true, so no second refresh happens. On
			// a later resume, such as returning from the edit page, it is false and the rows are
			// rebuilt from the local list.
			if (pViewStarted == false)
			{
				UpdateUI(false);
			}

			// Clearing the flag here means only the resume that directly follows OnStart is
			// skipped.
			pViewStarted = false;
		}

		/// <summary>
		/// Este método é chamado ao fechar ou quando o smartphone for bloqueado, enquanto o app está aberto.
		/// </summary>
		public override void OnPause() 
		{			
		}

		/// <summary>
		/// Método utilizado para desfazer a vinculação dos eventos.
		/// </summary>
		public override void OnDestroy() 
		{	
			// The controller and its handler exist only once StartLoadTask has run; a null here
			// means no load was ever started.
			if (HTTPLoadGeofences != null)
			{
				HTTPLoadGeofences.OnComplete -= HTTPLoadGeofences_OnComplete;
			}
			
			// Removes the subscription added in AttachEvents.
			pKMClient.KMGeofence.GeofencesListChanged -= KMGeofence_GeofencesListChanged;
		}


		#endregion

		#region "Implementação dos métodos da página"
		/// <summary>
		/// When LoadFromServer is true, a request starts. If the local list is empty it starts with
		/// a full-page loader; otherwise it runs in the background while the current rows stay on
		/// screen. The whole body runs on the UI thread because it touches widgets.
		/// </summary>
		private void UpdateUI(bool LoadFromServer)
		{
			RunOnUIThread(() => {

				// The list mixes strings and Geofence objects; the template selection handler
				// decides how each one is drawn.
				List<object> Values = new List<object>();

				// With no geofences, the list gets an empty source and the empty-state message is
				// shown instead.
				if (pKMClient.KMGeofence.Geofences.Count == 0)
				{
					if (LoadFromServer == true)
					{
						// The full-page loader appears only when there is nothing yet to display.
						StartLoadTask(true);
					}

					tvNoGeofences.IsVisible = true;
				}
				else
				{

					if (LoadFromServer == true)
					{
						StartLoadTask(false);
					}

					tvNoGeofences.IsVisible = false;
					// A leading string item, drawn as a category separator row.
					Values.Add("CategorySeparator");

					// For example, three geofences give five items: separator, three geofences and
					// a blank row.
					for (int i = 0; i < pKMClient.KMGeofence.Geofences.Count; i++)
					{ 
						Values.Add(pKMClient.KMGeofence.Geofences[i]);
					}

					// A trailing blank row. The add image overlays the bottom-right corner of the
					// same grid row as the list.
					Values.Add("BLANK_SPACE");
				}
				
				// The source is replaced as a whole each time, so any earlier rows are dropped.
				lvGeofences.ItemsSource = Values;
			});
		}

		/// <summary>
		/// The controller is created once and reused. OnComplete is subscribed only when it is
		/// created, so repeated loads do not stack handlers.
		/// </summary>
		private void StartLoadTask(bool ShowLoarder)
		{
							
			if (HTTPLoadGeofences == null)
			{
				HTTPLoadGeofences = new httpLoadGeofences();
				HTTPLoadGeofences.OnComplete += HTTPLoadGeofences_OnComplete;
			}
			
			// The full-page loader option is passed only when requested; otherwise null is passed
			// and the task runs with no loader.
			if (ShowLoarder) StartTask(HTTPLoadGeofences, DialogManager.Instance.UIOption_Fullpage_Loader(true));
			else StartTask(HTTPLoadGeofences, null);
		}

		private void HTTPLoadGeofences_OnComplete(object sender)
		{
			// Only a successful result rebuilds the rows; on any other state the list stays as it
			// was. False is passed so the completion does not trigger another request.
			if (HTTPLoadGeofences.Result.State == com.zalvono.ui.EXAHTTPResultState.Success)
			{
				UpdateUI(false);
			}
		}
		#endregion

		#region "Construtor e Carregamento dos Controles"
		/// <summary>
		/// Construtor padrão da página.
		/// </summary>
		public vcGeofences()
		{
			// This must run before the lookups below, because they find controls by the
			// InstanceName values set inside it, such as "tvTitle" and "btnBack".
			CreateViewComponents();
			
			//Associa o controle instanciado com a propriedade que permite acessá-lo dentro da página
			tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
			lvGeofences = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ListView>("lvGeofences");
			ivAddGeofence = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivAddGeofence");
			tvNoGeofences = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvNoGeofences");
		}

		/// <summary>
		/// Método para inicializar e organizar os componentes dentro da tela.
		/// </summary>
		private void CreateViewComponents()
		{			
			// Layout stays suspended while the whole tree is built and is resumed once at the end
			// of this method.
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			// The layout was designed against a 320 by 568 portrait reference.
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation="Portrait";
			
			LastMeasuredWidth=0;
			LastMeasuredHeight=0;
			IsOnMeasureRunning=false;
			
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;

			
			//Instanciar os controles
			com.zalvono.ui.Widgets.GridView GridView1 = new com.zalvono.ui.Widgets.GridView();
				GridView1.SuspendLayout();
				
				com.zalvono.ui.RowDefinition RowDefinition1 = new com.zalvono.ui.RowDefinition();
				// The grid has two rows: a fixed 45-unit header row and a star row that takes all
				// remaining height.
				RowDefinition1.Height=new  com.zalvono.ui.GridLength(45, com.zalvono.ui.GridLengthType.DependantPixel);
				GridView1.RowDefinitions.Add(RowDefinition1);
				
				com.zalvono.ui.RowDefinition RowDefinition2 = new com.zalvono.ui.RowDefinition();
				RowDefinition2.Height=new  com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
				GridView1.RowDefinitions.Add(RowDefinition2);
				GridView1.ShowCellGrid=false;
				
				GridView1.ClipChildren = true;
				GridView1.IsLoading = false;
				GridView1.CloseKeyboardOnTap = true;
				GridView1.LoadingPerc = 0;

				
				com.zalvono.ui.Widgets.TextView TextView1 = new com.zalvono.ui.Widgets.TextView();
				TextView1.SuspendLayout();
				TextView1.Text = "evo_geofences";
				TextView1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
				TextView1.MultiLanguage = true;
				TextView1.InstanceName = "tvTitle";
				TextView1.Layout.Col= 1;
				TextView1.Style.ForeColor2 = null;
				TextView1.Style.HintColor = null;
				TextView1.Style.Opacity= 1;
				TextView1.Style.TextAlignment= com.zalvono.ui.TextAlignment.Center;
				TextView1.Style.ClassName= "page_title_text";
				TextView1.ResumeLayout(true);
				GridView1.Children.Add(TextView1);
				
				com.zalvono.ui.Widgets.Button Button1 = new com.zalvono.ui.Widgets.Button();
				Button1.SuspendLayout();
				Button1.Title = "Button";
				Button1.IconMargin.Top= 4;
				Button1.IconMargin.Right= 4;
				Button1.IconMargin.Bottom= 4;
				Button1.IconMargin.Left= 4;
				Button1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
				Button1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
				Button1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
				Button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
				Button1.NormalState.Title="Button";
				Button1.NormalState.Icon = new  com.zalvono.ui.FileReference();
				Button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
				Button1.NormalState.SourceID="";
				Button1.NormalState.Style.ForeColor2 = null;
				Button1.NormalState.Style.HintColor = null;
				Button1.NormalState.Style.Opacity= 1;
				Button1.NormalState.Style.TextAlignment= com.zalvono.ui.TextAlignment.Center;
				Button1.DisabledState.Icon = null;
				Button1.DisabledState.Style.ForeColor2 = null;
				Button1.DisabledState.Style.HintColor = null;
				Button1.DisabledState.Style.Opacity= 1;
				Button1.HighlightedState.Icon = null;
				Button1.HighlightedState.Style.ForeColor2 = null;
				Button1.HighlightedState.Style.HintColor = null;
				Button1.HighlightedState.Style.Opacity= 1;
				Button1.SelectedState.Icon = null;
				Button1.SelectedState.Style.ForeColor2 = null;
				Button1.SelectedState.Style.HintColor = null;
				Button1.SelectedState.Style.Opacity= 1;
				Button1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
				Button1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
				Button1.ImageSize = 20;
				Button1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
				Button1.CloseKeyboardOnTap = true;
				Button1.IsLoading = false;
				Button1.LoadingPerc = 0;

				// The back button sits in the header row, which is the default row, aligned to the
				// left.
				Button1.InstanceName = "btnBack";
				Button1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
				Button1.ResumeLayout(true);
				GridView1.Children.Add(Button1);
				
				com.zalvono.ui.Widgets.ListView ListView1 = new com.zalvono.ui.Widgets.ListView();
				ListView1.SuspendLayout();
				ListView1.PlayAudioTickOnRowChange = false;
				ListView1.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
				ListView1.HideSelection = true;
				ListView1.LoadingItemsTemplates = null;
				ListView1.IsLoading = false;
				ListView1.LoadingPerc = 0;

				ListView1.InstanceName = "lvGeofences";
				// The list fills the second, star-sized grid row.
				ListView1.Layout.Row= 1;
				ListView1.ResumeLayout(true);
				GridView1.Children.Add(ListView1);
				
				com.zalvono.ui.Widgets.ImageView ImageView1 = new com.zalvono.ui.Widgets.ImageView();
				ImageView1.SuspendLayout();
				ImageView1.Source = null;
				ImageView1.RenderBackColor = null;
				ImageView1.SourceID="add_icon";
				ImageView1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;

				// The add image shares the list's row and floats above it as a 45 by 45 icon in
				// the bottom-right corner, with a 10-unit margin on each side.
				ImageView1.InstanceName = "ivAddGeofence";
				ImageView1.Layout.Row= 1;
				ImageView1.Layout.Width = 45;
				ImageView1.Layout.Height = 45;
				ImageView1.Layout.Margin.Top= 10;
				ImageView1.Layout.Margin.Right= 10;
				ImageView1.Layout.Margin.Bottom= 10;
				ImageView1.Layout.Margin.Left= 10;
				ImageView1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
				ImageView1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
				ImageView1.ResumeLayout(true);
				GridView1.Children.Add(ImageView1);
				
				com.zalvono.ui.Widgets.TextView TextView2 = new com.zalvono.ui.Widgets.TextView();
				TextView2.SuspendLayout();
				TextView2.Text = "evo_no_geofences_brev";
				TextView2.NoWrap=false;
				TextView2.MultiLanguage = true;
				TextView2.InstanceName = "tvNoGeofences";
				TextView2.Layout.Row= 1;
				// The message starts collapsed; UpdateUI sets its IsVisible depending on whether
				// the geofence list is empty.
				TextView2.Layout.Visibility= com.zalvono.ui.Visibility.Collapse;
				TextView2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
				TextView2.Style.ForeColor= new  com.zalvono.ui.ARGBColor(255, 57, 65, 55);
				TextView2.Style.ForeColor2 = null;
				TextView2.Style.HintColor = null;
				TextView2.Style.Opacity= 1;
				TextView2.Style.TextAlignment= com.zalvono.ui.TextAlignment.Center;
				TextView2.Style.FontWeight= com.zalvono.ui.enumFontWeights.fwBold;
				TextView2.ResumeLayout(true);
				GridView1.Children.Add(TextView2);
				GridView1.ResumeLayout(true);
			// The grid is added to the root only after its own layout has been resumed with all
			// five children in place.
			RootView.Children.Add(GridView1);
			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor= new  com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			RootView.Style.Opacity= 1;
			LoadingEffectDurationMilliseconds = 2000;
			
			//Atributos iniciais
			IsLoading = false;
			IsStarted = false;
			
			//Permitir que o root view exiba seus componentes filhos
			RootView.ResumeLayout(true);
		}
		#endregion
	}
	
}
