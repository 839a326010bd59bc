/*
 * Drives an activity dashboard screen: a list of activity rows plus a header whose previous and
 * next buttons step through single days in uiDog mode, or through Monday-based weeks otherwise.
 * Workspace and session events are attached on resume and removed on pause, and changes of
 * selected day, pet or login all lead to LoadActivity. LoadActivity either fills the pet's
 * ActivityInfo with randomly generated sample data (no device, demo workspace or ktFinder) or
 * starts a reusable httpLoadActivities request for the selected week. That data then reaches
 * UpdateUI, which rebuilds or refreshes the list on the UI thread. pLastUIMode, written only by
 * UpdateUI, is the shared state that the buttons and the pet-change handler read to choose between
 * day and week behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics;
using System.Timers;
using System.ComponentModel;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;




namespace com.torverio.mobile
{
   /// <summary>
   /// Screen whose widget tree is built in code by the constructor; OnCreate must run after
   /// construction, because it attaches handlers to the widget fields the constructor looks up.
   /// </summary>
   public class vcDashboardActivity: BaseView
   {
      // CLIENT
      KMClient                   pKMClient;

      // CONTROLLER
      httpLoadActivities         HTTPLoadActivities;

      // TMP
      TimeZoneItem               pTimeZoneItem;
      /// <summary>
      /// Holds default(activityUIModes) until the first UpdateUI and is written only there; the day
      /// buttons, UpdateUI itself and the pet-change handler all branch on it.
      /// </summary>
      activityUIModes            pLastUIMode;


      /// <summary>
      /// Property names whose change notifications justify a redraw; both the state-property
      /// handler and the pet-properties handler test incoming names against this list with exact,
      /// case-sensitive string matching.
      /// </summary>
      static readonly List<string> validPropertiesForUpdateUI = new List<string>() {   nameof(PetRenronixState.OperatingStatus), 
                                                                                       nameof(PetRenronix.PetKind),                                                                                      
                                                                                       nameof(PetRenronix.PetBreedID),
                                                                                       nameof(PetRenronix.Details),
                                                                                       nameof(PetRenronix.TimeZoneID),
                                                                                       nameof(PetRenronix.RenronixSerial),
                                                                                       nameof(PetRenronix.Name),
                                                                                       nameof(PetRenronixState.LocalizationTecnology),
                                                                                       nameof(PetRenronixState.PredictedState),
                                                                                       nameof(PetRenronixState.BLE_Timestamp)};


      #region "VISUAL CONTROLS DECLARATION"

      /// <summary>
      /// Assigned in the constructor from the tree built by CreateViewComponents; each lookup
      /// depends on the InstanceName string set for that widget there.
      /// </summary>
      protected ListView                  lvMain;
      protected TextView                  tvDay;
      protected Button                    btnDayBefore;
      protected Button                    btnDayAfter;


      #endregion


      #region "BASE VIEW"

      /// <summary>
      /// Fetches the shared client that later methods dereference through WorkSpace and KMSession,
      /// then wires buttons and list templates once for the lifetime of the view.
      /// </summary>
      public override void OnCreate()
      {
         // GET CLIENT
         pKMClient = KMCore.GetClient();
         AttachEvents();
      }


      /// <summary>
      /// One-time wiring, unlike AttachEventsOnResume: these subscriptions stay for the whole view
      /// lifetime, so a second call would add each click handler a second time and run it twice per
      /// click.
      /// </summary>
      private void AttachEvents()
      {       
         // DAYS   
         btnDayAfter.Click += btnDayAfter_Click;
         btnDayBefore.Click += btnDayBefore_Click;

         // LIST REGISTER
         lvMain.Register(typeof(rowBlankSpace));
         lvMain.Register(typeof(rowBlankSpace40));

         lvMain.Register(typeof(rowDefaultAlgorithm));
         lvMain.Register(typeof(rowActivityLevel));
         lvMain.Register(typeof(rowHealthLevel));
         lvMain.Register(typeof(rowHighlights));
         lvMain.Register(typeof(rowHighlightsActivity));
         lvMain.Register(typeof(rowWarning));
         lvMain.Register(typeof(rowActivitiesSectionType1));
         lvMain.Register(typeof(rowActivitiesSectionType2));

         lvMain.OnItemTemplateSelection += LvMain_OnItemTemplateSelection;         
      }

      /// <summary>
      /// Maps each list item to a row type: ActivitySection items by their SectionType, string
      /// markers by their exact text. An item matching no case keeps whatever ControlType the event
      /// arrived with, and Handled is set to true for every item, whether or not it matched.
      /// </summary>
      private void LvMain_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
      {         
         // An item is either an ActivitySection or a string, never both, so at most one of the two
         // switches assigns ControlType.
         if (e.DataContext is ActivitySection )
         {
            switch(((ActivitySection)e.DataContext).SectionType)   
            {
               case activitySectionTypes.ACTIVITY_LEVEL:       e.ControlType = typeof(rowActivityLevel);
                                                               break;

               case activitySectionTypes.HEALTH_LEVEL:         e.ControlType = typeof(rowHealthLevel);
                                                               break;

               // CAT
               case activitySectionTypes.HIGHLIGHT_ACTIVITY:   e.ControlType = typeof(rowHighlightsActivity);
                                                               break;

               case activitySectionTypes.WARNING:              e.ControlType = typeof(rowWarning);
                                                               break;

               case activitySectionTypes.ACTIVITIES_1:         e.ControlType = typeof(rowActivitiesSectionType1);
                                                               break;

               case activitySectionTypes.ACTIVITIES_2:         e.ControlType = typeof(rowActivitiesSectionType2);
                                                               break;               

               default:                                        break;
            }            
         }


         // These strings are the plain markers UpdateUI puts into its lists: the two separator
         // heights, the default-algorithm notice and the highlights header.
         if (e.DataContext is String)
         {
            switch((String)e.DataContext)   
            {
               case "DEFAULT_ALGORITHM":  e.ControlType = typeof(rowDefaultAlgorithm);
                                          break;

               case "SEPARATOR40":        e.ControlType = typeof(rowBlankSpace40);
                                          break;

               case "SEPARATOR":          e.ControlType = typeof(rowBlankSpace);
                                          break;

               // CAT 
               case "HIGHLIGHTS":         e.ControlType = typeof(rowHighlights);
                                          break;              

               default:                   break;
            }            
         }  

         e.Handled =  true;
      }      

      /// <summary>
      /// Moves forward one day in uiDog mode, or one Monday-based week in any other mode. The move
      /// is committed only if the pet's ActivitiesDays already holds an entry for the target key;
      /// otherwise the click has no effect.
      /// </summary>
      private void btnDayAfter_Click(object sender, EventArgs e)
      {
         var NewDayDate = DateTime.Today;

         // DOG
         if (pLastUIMode == activityUIModes.uiDog)
         {
            NewDayDate = pKMClient.WorkSpace.SelectedActivityDay.Day + TimeSpan.FromDays(1);
         }
         // CAT
         else
         {
            // Week stepping always lands on a Monday: from a Thursday, that week's Monday plus 7
            // days gives the next Monday. If that Monday falls after today, it is pulled back to
            // the current week's Monday, so a click from the current week stays put.
            NewDayDate = ViewHelper.GetMondayFromDateTime(pKMClient.WorkSpace.SelectedActivityDay.Day);
            NewDayDate+=  TimeSpan.FromDays(7);

            if (NewDayDate.Date > DateTime.Today)
               NewDayDate = ViewHelper.GetMondayFromDateTime(DateTime.Today);
         }

         if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(NewDayDate)))
         {
            // Only the key is changed here; this view reacts to key changes through
            // WorkSpace_SelectedActivityDayKeyChanged, which is subscribed only between resume and
            // pause.
            pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(NewDayDate);
         }
      }


      /// <summary>
      /// Mirror of btnDayAfter_Click, stepping back one day or to the previous week's Monday. There
      /// is no date clamp in this direction, so the ContainsKey check alone decides whether the
      /// earlier day or week is reachable.
      /// </summary>
      private void btnDayBefore_Click(object sender, EventArgs e)
      {
         var NewDayDate = DateTime.Today;

         // DOG
         if (pLastUIMode == activityUIModes.uiDog)
         {
            NewDayDate = pKMClient.WorkSpace.SelectedActivityDay.Day - TimeSpan.FromDays(1);            
         }
         // CAT
         else
         {
            NewDayDate = ViewHelper.GetMondayFromDateTime(pKMClient.WorkSpace.SelectedActivityDay.Day);
            NewDayDate -= TimeSpan.FromDays(7);
         }

         if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(NewDayDate)))
         {
            pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(NewDayDate);
         }
      }


      public override void OnStart()
      {                        
      }

      /// <summary>
      /// Subscriptions are added before LoadActivity, so a day-key change made inside it, such as
      /// the ktFinder reset to today, is seen by the key-changed handler.
      /// </summary>
      public override void OnResume()
      {
         AttachEventsOnResume();
         LoadActivity();
      }


      /// <summary>
      /// Removes every subscription added in OnResume. C# events accept duplicate handlers, so
      /// without this removal each later resume would stack another copy of every handler.
      /// </summary>
      public override void OnPause()
      {
         DetachEventsOnPause();
      }
      #endregion


      #region "LOGIC METHODS LOAD ACTIVITY"

      /// <summary>
      /// Produces data for the selected pet and day key, then refreshes the view. The first branch
      /// handles pets without a device, demo workspaces and ktFinder devices, using locally
      /// generated data. The second branch decides whether to call the server for the week that
      /// contains the selected day.
      /// </summary>
      void LoadActivity()
      {         
         var selectedModel = pKMClient.WorkSpace.SelectedPetRenronix;

         var pActivityKey = pKMClient.WorkSpace.SelectedActivityDayKey;
         // pActivityDateTime is decoded from the selected key and is used only to derive the week
         // bounds in the device branch.
         var pActivityDateTime = ActivityDay.DateTimeFromMergeableKey(pActivityKey);

         pTimeZoneItem = selectedModel.TZItem;


         // NO RENRONIX or DEMO
         if (selectedModel.HasRenronix == false || pKMClient.WorkSpace.IsDemo == true || selectedModel.RenronixType == enumRenronixType.ktFinder)
         {
            // ktFinder shows only today: any other selected day is replaced by today's key and the
            // method returns without drawing, leaving the key-changed handler to run LoadActivity
            // again.
            if (selectedModel.RenronixType == enumRenronixType.ktFinder && pKMClient.WorkSpace.SelectedActivityDay.Day != DateTime.Today)
            {
               pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(DateTime.Today);
               return;
            }

            // The DemoActivityCreated flag limits generation to once per ActivityInfo; later calls
            // skip straight to UpdateUI and reuse the same random values.
            if (selectedModel.ActivityInfo.DemoActivityCreated == false)
            {
               selectedModel.ActivityInfo.DemoActivityCreated = true;

               var rnd = new Random();
               var newActivityDays = new List<ActivityDay>();

               // ACTIVITIES DAYS
               for (int nDay = 0; nDay<14; nDay++)
               {
                  var newActivityDay = new ActivityDay(DateTime.Today.AddDays(-nDay));
                  var newActivityHours = new List<ActivityHour>();
                  
                  // ACTIVITIES HOURS
                  for (int nHour = 0; nHour<24; nHour++)
                  {
                     // For today, only hours already passed get data: at 15:20 Now.Hour is 15, so
                     // hours 0 to 14 are generated and hours 15 to 23 are skipped.
                     if (newActivityDay.Day.Date == DateTime.Today &&  nHour >= DateTime.Now.Hour)
                        continue;

                     // 60 MINUTES
                     Activity Run = new Activity(enumActivityID.Run);
                        Run.Value = rnd.Next(0,2);

                     Activity Play = new Activity(enumActivityID.Play);
                        Play.Value = rnd.Next(0,2);

                     Activity Walk = new Activity(enumActivityID.Walk);
                        Walk.Value = rnd.Next(0,8);

                     Activity Relax = new Activity(enumActivityID.Relax);
                        Relax.Value = rnd.Next(5,10);

                     Activity Grooming = new Activity(enumActivityID.Grooming);
                        Grooming.Value = rnd.Next(1,3);

                     Activity Eat = new Activity(enumActivityID.Eat);
                        Eat.Value = rnd.Next(1,3);

                        // REM
                        var SleepValue = 60 - Run.Value - Play.Value - Walk.Value - Relax.Value - Grooming.Value - Eat.Value;
                     // Sleep takes the rest of the hour, so the seven parts sum to 60. Example:
                     // Run 1, Play 0, Walk 5, Relax 7, Grooming 2 and Eat 1 sum to 16, leaving
                     // Sleep at 44. Across all possible draws Sleep stays between 38 and 53.
                     Activity Sleep = new Activity(enumActivityID.Sleep);
                        Sleep.Value = SleepValue;

                     
                     // PER HOUR
                     Activity Jumps = new Activity(enumActivityID.Jumps);
                        Jumps.Value = rnd.Next(0,2);

                     Activity Calorie = new Activity(enumActivityID.Calorie);
                        Calorie.Value = rnd.Next(20,62);

                     Activity Steps = new Activity(enumActivityID.Steps);
                        Steps.Value = rnd.Next(280,580);                        


                     var NewActivityHour = new ActivityHour(TimeSpan.FromHours(nHour));
                        // Each collection is filled by one AddOrMergeRange between BeginEdit and
                        // EndEdit; the same pattern merges hours into the day and days into
                        // ActivitiesDays below.
                        NewActivityHour.Activities.BeginEdit(false);
                        NewActivityHour.Activities.AddOrMergeRange(new List<Activity>{Run,Play,Walk,Relax,Grooming,Eat, Sleep,  Jumps,Calorie, Steps}, false);
                        NewActivityHour.Activities.EndEdit();

                     newActivityHours.Add(NewActivityHour);
                  }

                  // Daily figures are set independently of the hours: the target percentage is
                  // random in 85 to 99, while total steps and calories are fixed values not
                  // derived from the hourly Steps and Calorie entries.
                  newActivityDay.DailyTargetPercentage = rnd.Next(85,100);
                  newActivityDay.TotalSteps = 1210;
                  newActivityDay.TotalCalories = 980;

                  newActivityDay.Activities.BeginEdit(false);
                  newActivityDay.Activities.AddOrMergeRange(newActivityHours, false);
                  newActivityDay.Activities.EndEdit();

                  newActivityDay.SetFakeAVGs();

                  newActivityDays.Add(newActivityDay);
               }

               // ADD DAYS
               selectedModel.ActivityInfo.ActivitiesDays.BeginEdit(false);
               selectedModel.ActivityInfo.ActivitiesDays.AddOrMergeRange(newActivityDays, false);
               selectedModel.ActivityInfo.ActivitiesDays.EndEdit();


               // HEALTH WEEK
               if (selectedModel.RenronixType == enumRenronixType.ktCAT)
               {
                  foreach (CatActivityHealthWeek item in selectedModel.ActivityInfo.CatHealthWeeks)
                  {
                     
                     // These fixed values decide what UpdateUI shows. False puts a separator where
                     // the DEFAULT_ALGORITHM row would go. A reliable level enables the highlights
                     // block, where HightMovement below threshold and Grooming above threshold add
                     // two highlight rows, while average Jumps and Feed add none.
                     item.UseDefaultAlgorithm = false;

                     // HealthLevel is random in the range 25 to 99.
                     item.HealthLevel = rnd.Next(25,100);
                     item.HealthLevelIsReliable = true; 

                     item.HightMovement = ActivityWeeklyTargetLevel.belowThreshold;   
                     item.Jumps = ActivityWeeklyTargetLevel.average;   
                     item.Grooming = ActivityWeeklyTargetLevel.aboveThreshold;  
                     item.Feed = ActivityWeeklyTargetLevel.average;   

                     // The Monday of the item's year and week anchors the seven consecutive day
                     // keys built in the loop below.
                     var dateTimeMonday = ViewHelper.ToDateTime(item.Year, item.Week, DayOfWeek.Monday);

                     // FORCE DAYS
                     for (int nDow=0; nDow < 7; nDow++)
                     {
                        var d = dateTimeMonday.AddDays(nDow);
                        // The day key is the date written as yyyyMMdd and parsed to an int, so its
                        // digits read year, then month, then day.
                        var _DayKey = int.Parse(d.ToString("yyyyMMdd"));
                        var _IDActivity = enumActivityID.HighMovement;
                        
                        // Each day gets eight targets, one per activity ID, all built with the
                        // same week and day key; only the activity ID and the min/max pair differ
                        // between them.
                        var actItem = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem.Environment = enumPetLivingEnvironment.pleMix;
                        actItem.TargetMin = 24;          
                        actItem.TargetMax = 72;          

                        // FORCE WALK
                        _IDActivity = enumActivityID.Walk;
                        var actItem2 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem2.Environment = enumPetLivingEnvironment.pleMix;
                        actItem2.TargetMin = 48;          
                        actItem2.TargetMax = 144;          

                          // FORCE REST
                        _IDActivity = enumActivityID.Rest;
                        var actItem3 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem3.Environment = enumPetLivingEnvironment.pleMix;
                        actItem3.TargetMin = 60;          
                        actItem3.TargetMax = 180;          

                        // FORCE GROOMING
                        _IDActivity = enumActivityID.Grooming;
                        var actItem4 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem4.Environment = enumPetLivingEnvironment.pleMix;
                        actItem4.TargetMin = 6;          
                        actItem4.TargetMax = 18; 
                        
                         // FORCE SLEEP
                        _IDActivity = enumActivityID.Sleep;
                        var actItem5 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem5.Environment = enumPetLivingEnvironment.pleMix;
                        actItem5.TargetMin = 1200;          
                        actItem5.TargetMax = 1600; 


                          // FORCE FEED
                        _IDActivity = enumActivityID.Feed;
                        var actItem6 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem6.Environment = enumPetLivingEnvironment.pleMix;
                        actItem6.TargetMin = 6;          
                        actItem6.TargetMax = 18;    

                         // FORCE JUMPS
                        _IDActivity = enumActivityID.Jumps;
                        var actItem7 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem7.Environment = enumPetLivingEnvironment.pleMix;
                        actItem7.TargetMin = 5;          
                        actItem7.TargetMax = 10; 


                         // FORCE STEPS
                        _IDActivity = enumActivityID.Steps;
                        var actItem8 = new CatActivityHealthWeekTargets(item.Week, _DayKey, _IDActivity);
                        
                        actItem8.Environment = enumPetLivingEnvironment.pleMix;
                        actItem8.TargetMin = 6500;          
                        actItem8.TargetMax = 9500; 


                        // One day's eight targets are merged in a single edit batch, so each
                        // health week receives 7 × 8 = 56 AddOrMerge calls.
                        item.ActivitiesTargets.BeginEdit(false);
                           item.ActivitiesTargets.AddOrMerge(actItem);
                           item.ActivitiesTargets.AddOrMerge(actItem2);
                           item.ActivitiesTargets.AddOrMerge(actItem3);
                           item.ActivitiesTargets.AddOrMerge(actItem4);
                           item.ActivitiesTargets.AddOrMerge(actItem5);
                           item.ActivitiesTargets.AddOrMerge(actItem6);
                           item.ActivitiesTargets.AddOrMerge(actItem7);
                           item.ActivitiesTargets.AddOrMerge(actItem8);
                        item.ActivitiesTargets.EndEdit();
                     }                     
                  }
               }
            }


            // Runs for both freshly generated and previously generated data; this branch never
            // starts a server request.
            UpdateUI();
         }
         // HAS RENRONIX
         else
         { 
            // forceLoad becomes the ShowLoader argument: the full-page loader appears only when
            // the selected day is still a placeholder with no real data to show.
            var forceLoad = false;
         
            // Week bounds run from Monday 00:00 to Sunday 23:00 local time. Example: for a
            // Wednesday in the current week with today a Thursday, the Sunday end lies after today
            // and is clamped to today 23:00.
            var actualWeek =  ViewHelper.GetWeekOfYear(pActivityDateTime);
            var actualMonday = ViewHelper.GetMondayFromDateTime(pActivityDateTime);
            var actualStartOfTheWeek =  actualMonday.Date;
            var actualEndOfTheWeek =  actualMonday.Date.AddDays(6).AddHours(23);

            if (actualEndOfTheWeek > DateTime.Today)
               actualEndOfTheWeek = DateTime.Today.AddHours(23);


            // RENRONIX DOESN T ACTIVITIES FOR SELECTED WEEK
               selectedModel.ActivityInfo.CreateDaysIfNotExists();


            // IS DISPLAYING PLACEHOLDER
           if (selectedModel.ActivityInfo.ActivitiesDays[pActivityKey].IsPlaceholder == false)
              UpdateUI();
           else
              forceLoad = true;
 

            // ktCAT pets record loaded weeks in LoadedActivitiesWeeks to avoid requesting a week
            // twice; other device types skip this block and start a request on every call.
            if (selectedModel.RenronixType == enumRenronixType.ktCAT)
            {  
               // WEEK ALREADY LOADED
               if (selectedModel.ActivityInfo.LoadedActivitiesWeeks.ContainsKey(actualWeek) == true)              
               {
                  // ITS TodayIsSelected
                  if (actualEndOfTheWeek.Date == DateTime.Today  && (DateTime.Now-selectedModel.ActivityInfo.LastTodayUpdate) > TimeSpan.FromMinutes(3))
                  {
                     // The current week is already loaded and more than 3 minutes have passed
                     // since the last refresh. The timestamp is stamped before the request, and
                     // the window is narrowed to start two days before today, so only the latest
                     // days are fetched again.
                     selectedModel.ActivityInfo.LastTodayUpdate = DateTime.Now;
                     actualStartOfTheWeek = DateTime.Today.AddDays(-2);                     
                  }
                  else
                  {                     
                     // A past week, or the current week within 3 minutes of its last refresh, is
                     // only redrawn, and the method returns before any request.
                     UpdateUI();
                     return;
                  }                  
               }
               else
               {
                  // The week is marked loaded before the request starts; the error handler and the
                  // non-success completion path remove it again, so a failed week is requested
                  // anew on a later LoadActivity.
                  selectedModel.ActivityInfo.LoadedActivitiesWeeks.Add(actualWeek,actualWeek);
               }
            }
            
            // Reached by non-cat pets on every call, and by cat pets on a first load or a due
            // refresh of the current week. UpdateUI may already have run above with existing data,
            // and completion of the request calls it again.
            StartActivityLoadTask(forceLoad, selectedModel, actualWeek, actualStartOfTheWeek, actualEndOfTheWeek);     

         }
      }




      /// <summary>
      /// Rebuilds or refreshes the list and header for the selected pet and day. It reads the
      /// workspace on the calling thread and returns early if either value is null, then does all
      /// widget work inside RunOnUIThread, so callers on any thread route their widget changes
      /// through it.
      /// </summary>
      void UpdateUI()
      {
         var renronix =  pKMClient.WorkSpace.SelectedPetRenronix;
         var actDay =  pKMClient.WorkSpace.SelectedActivityDay;

         if (actDay == null)
            return;

         if (renronix == null)
            return;


         RunOnUIThread(()=>  {                              
                        var culture = ViewHelper.GetCultureInfoAccordingToDictionary();
                        // Uses the culture's month-day pattern with a full month name shortened to
                        // its abbreviation: a pattern of MMMM dd becomes MMM dd.
                        var dateFormat = culture.DateTimeFormat.MonthDayPattern.Replace("MMMM","MMM");


                        // ACT CAT ------------------------
                        if (renronix.RenronixType == enumRenronixType.ktCAT)
                        {
                           // The cat list is rebuilt on every call from the health week keyed by
                           // the selected day, and pLastUIMode is switched to uiCat so the header
                           // and buttons use week stepping.
                           var Key = CatActivityHealthWeek.MergeableKeyFromDate(actDay.Day);

                           var healthWeek =  pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.CatHealthWeeks[Key];
                             pLastUIMode = activityUIModes.uiCat;

                           // Example: a reliable week where only HightMovement and Grooming are
                           // below or above threshold, with Stressed false, yields SEPARATOR40,
                           // then SEPARATOR40 or DEFAULT_ALGORITHM, HEALTH_LEVEL, HIGHLIGHTS, two
                           // HIGHLIGHT_ACTIVITY sections, ACTIVITIES_2 and SEPARATOR.
                           var list = new List<object>();

                           // LIST SEPARATOR
                           list.Add("SEPARATOR40");

                           // USE DEFAULT ALGORITHM
                           if (healthWeek.UseDefaultAlgorithm)
                              list.Add("DEFAULT_ALGORITHM");
                           else
                              list.Add("SEPARATOR40");

                           // HEALTH LEVEL
                           list.Add(new ActivitySection(activitySectionTypes.HEALTH_LEVEL));



                           // ENOUGH INFORMATION
                           if(healthWeek.HealthLevelIsReliable == true)
                           {
                              // Highlights appear only for a reliable health level. Each of the
                              // four tracked activities adds a row only when its weekly level is
                              // belowThreshold or aboveThreshold, and a WARNING row is added when
                              // Stressed is true.
                              list.Add("HIGHLIGHTS");

                              // HIGH MOVEMENT
                              if (healthWeek.HightMovement == ActivityWeeklyTargetLevel.belowThreshold || healthWeek.HightMovement == ActivityWeeklyTargetLevel.aboveThreshold)
                                 list.Add(new ActivitySection(activitySectionTypes.HIGHLIGHT_ACTIVITY, enumActivityID.HighMovement));

                              // JUMPS
                              if (healthWeek.Jumps == ActivityWeeklyTargetLevel.belowThreshold || healthWeek.Jumps == ActivityWeeklyTargetLevel.aboveThreshold)
                                 list.Add(new ActivitySection(activitySectionTypes.HIGHLIGHT_ACTIVITY, enumActivityID.Jumps));
                               
                              // GROOMING
                              if (healthWeek.Grooming == ActivityWeeklyTargetLevel.belowThreshold || healthWeek.Grooming == ActivityWeeklyTargetLevel.aboveThreshold)
                                 list.Add(new ActivitySection(activitySectionTypes.HIGHLIGHT_ACTIVITY, enumActivityID.Grooming));

                              // FEED
                              if (healthWeek.Feed == ActivityWeeklyTargetLevel.belowThreshold || healthWeek.Feed == ActivityWeeklyTargetLevel.aboveThreshold)
                                 list.Add(new ActivitySection(activitySectionTypes.HIGHLIGHT_ACTIVITY, enumActivityID.Feed));

                              // STRESSED
                              if (healthWeek.Stressed == true)
                                 list.Add(new ActivitySection(activitySectionTypes.WARNING));                              
                           }

                           // ACTIVITIES_2 and the trailing separator close the list whether or not
                           // highlights were shown.
                           list.Add(new ActivitySection(activitySectionTypes.ACTIVITIES_2));
                           list.Add("SEPARATOR");

                           lvMain.ItemsSource = list;
                        }
                        // ACT DOG
                        else if (pLastUIMode != activityUIModes.uiDog)
                        {                              
                           // The dog list never changes shape, so it is built only when switching
                           // into uiDog from another mode; later calls already in uiDog keep the
                           // same ItemsSource and take the refresh branch below.
                           pLastUIMode = activityUIModes.uiDog;

                           var list = new List<object>();                        
                              list.Add(new ActivitySection(activitySectionTypes.ACTIVITY_LEVEL));
                              list.Add(new ActivitySection(activitySectionTypes.ACTIVITIES_1));
                              list.Add("SEPARATOR");                           


                              lvMain.ItemsSource = list;                           
                        }
                        else
                        {
                           // Existing ActivitySection rows are told to reload their data in place;
                           // string separators carry no data and are skipped.
                           foreach (var item in lvMain.ItemsSource)
                           {
                              if (item is ActivitySection)
                                 ((ActivitySection)item).NotifyUpdateData();
                           }
                        }




                        // ACTIVITY TARGET DAY

                        if (pLastUIMode == activityUIModes.uiDog)
                        {

                           // The dog header shows a single day. For today it shows the localised
                           // today_upcase text and hides the next button; any other day shows its
                           // abbreviated date with both buttons visible.
                           if (actDay.Day.Date.Equals(DateTime.Today))
                           {
                              tvDay.Text = CommonGetTText("today_upcase");
                              btnDayAfter.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                              btnDayBefore.Layout.Visibility = com.zalvono.ui.Visibility.Visible;                              
                           }
                           else
                           {                                 
                              tvDay.Text = actDay.Day.ToString(dateFormat, culture);
                              btnDayAfter.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                              btnDayBefore.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                           }
                        }
                        else
                        {
                           // The week header shows Monday to Monday + 6 of the selected week. When
                           // that Monday equals the current week's Monday the next button is
                           // hidden, matching btnDayAfter_Click, which never moves past this
                           // week's Monday.
                           var ActualMonday = ViewHelper.GetMondayFromDateTime(DateTime.Today);
                           var SelectedMonday = ViewHelper.GetMondayFromDateTime(actDay.Day);

                           tvDay.Text = SelectedMonday.Date.ToString(dateFormat, culture) + " - " + SelectedMonday.AddDays(6).Date.ToString(dateFormat, culture);                              

                           if (SelectedMonday.Equals(ActualMonday))
                           {
                              btnDayAfter.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                              btnDayBefore.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                           }
                           else
                           {
                              btnDayAfter.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                              btnDayBefore.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                           }
                        }                        
            });
      }
      #endregion

     

      #region "HTTP - ACTIVITIES DAY"
      
      /// <summary>
      /// Configures the single reusable httpLoadActivities controller and starts it. Nothing
      /// happens while the session is not logged in; KMSession_OnLoginMade later calls
      /// LoadActivity, which leads back here.
      /// </summary>
      void StartActivityLoadTask(bool ShowLoader, PetRenronix pet, int WeekNumber, DateTime fromDate, DateTime toDate)
      {
         if (pKMClient.KMSession.IsLogged == false)
            return;
         
         // Created and wired once. Later calls overwrite the same instance's parameters, so the
         // completion handlers read the pet and week of the most recent request.
         if (HTTPLoadActivities == null)
         {
            HTTPLoadActivities = new httpLoadActivities();
            HTTPLoadActivities.OnComplete += HTTPLoadActivities_OnComplete;
            HTTPLoadActivities.OnError += HTTPLoadActivities_OnError;
         }          

         HTTPLoadActivities.PetRenronix = pet;
         HTTPLoadActivities.WeekNumber = WeekNumber;
         // Bounds are computed in local time and converted to UTC here; the request receives only
         // the UTC values.
         HTTPLoadActivities.FromDateUTC = fromDate.ToUniversalTime();
         HTTPLoadActivities.ToDateUTC = toDate.ToUniversalTime();

         // ShowLoader passes a full-page loader option to StartTask; otherwise the task starts
         // with a null option.
         if (ShowLoader)         
            StartTask(HTTPLoadActivities, DialogManager.Instance.UIOption_Fullpage_Loader(false));
         else
            StartTask(HTTPLoadActivities, null);
      }

      /// <summary>
      /// Unmarks the week, so the next LoadActivity for it requests the week again.
      /// </summary>
      void HTTPLoadActivities_OnError(object sender, Exception ex)
      {
         HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber); 
      }

      /// <summary>
      /// Both outcomes redraw the view; a non-success result also unmarks the week, as the error
      /// handler does, so that week is requested again on a later LoadActivity.
      /// </summary>
      void HTTPLoadActivities_OnComplete(object sender)
      {      
         if (HTTPLoadActivities.Result.State == EXAHTTPResultState.Success)
         {
            UpdateUI();
         }
         else
         {
            HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber); 
            UpdateUI();
         }
         
      }


      #endregion


      #region  "KMCLIENT EVENTS"

      /// <summary>
      /// Paired with DetachEventsOnPause: each += here has a matching -= there, so these
      /// subscriptions exist only while the view is resumed.
      /// </summary>
      public  void AttachEventsOnResume()
      {
         pKMClient.WorkSpace.SelectedActivityDayKeyChanged += WorkSpace_SelectedActivityDayKeyChanged;
         pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;

         pKMClient.WorkSpace.SelectedPetPropertiesChanged += WorkSpace_SelectedPetPropertiesChanged;
         pKMClient.WorkSpace.SelectedPetStatePropertyChanged += State_PropertyChanged;

         pKMClient.KMSession.OnLoginMade += KMSession_OnLoginMade;
      }

      /// <summary>
      /// The null checks let pause run even if the client, its workspace or its session is absent.
      /// </summary>
      public  void DetachEventsOnPause()
      {
         if ( pKMClient != null)
         {
            if (pKMClient.WorkSpace != null)
            {
               pKMClient.WorkSpace.SelectedActivityDayKeyChanged -= WorkSpace_SelectedActivityDayKeyChanged;
               pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;

               pKMClient.WorkSpace.SelectedPetPropertiesChanged -= WorkSpace_SelectedPetPropertiesChanged;
               pKMClient.WorkSpace.SelectedPetStatePropertyChanged -= State_PropertyChanged;
            }

            if (pKMClient.KMSession != null)
            {
               pKMClient.KMSession.OnLoginMade -= KMSession_OnLoginMade;
            }
         }
      }

      /// <summary>
      /// After a login, StartActivityLoadTask's IsLogged check passes, so loading is attempted
      /// again.
      /// </summary>
      void KMSession_OnLoginMade(object sender, EventArgs e)
      {
         LoadActivity();
      }

      /// <summary>
      /// Stops any running request and removes this view's handlers from it before dropping the
      /// reference; a later StartActivityLoadTask would create a new controller.
      /// </summary>
      public override void OnDestroy()
      {
         if (HTTPLoadActivities != null)
         {
            HTTPLoadActivities.Stop();
            HTTPLoadActivities.OnError -= HTTPLoadActivities_OnError;
            HTTPLoadActivities.OnComplete -= HTTPLoadActivities_OnComplete;
            HTTPLoadActivities = null;
         }
      }


      /// <summary>
      /// Redraws only for property names listed in validPropertiesForUpdateUI; all other names are
      /// ignored.
      /// </summary>
      void State_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         if (validPropertiesForUpdateUI.Contains(e.PropertyName))
         {
            UpdateUI();
         }
      }

      /// <summary>
      /// Batch form of the same filter: one UpdateUI if any name in the list matches, however many
      /// match.
      /// </summary>
      void WorkSpace_SelectedPetPropertiesChanged(object sender, List<string> properties)
      {
         if (properties.Exists(x => validPropertiesForUpdateUI.Contains(x)))
         {
            UpdateUI();
         }

         return;
      }


      /// <summary>
      /// Every day-key change seen here, whether from the buttons, the ktFinder reset or the
      /// pet-change handler, runs a full LoadActivity.
      /// </summary>
      void WorkSpace_SelectedActivityDayKeyChanged(object sender, EventArgs e)
      {
         LoadActivity();
      }


      /// <summary>
      /// Stops and detaches the current request, whose pet and week belong to the previous
      /// selection; the next StartActivityLoadTask then creates a fresh controller.
      /// </summary>
      void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
      {
         if (HTTPLoadActivities != null)
         {
            HTTPLoadActivities.Stop();
            HTTPLoadActivities.OnError -= HTTPLoadActivities_OnError;
            HTTPLoadActivities.OnComplete -= HTTPLoadActivities_OnComplete;
            HTTPLoadActivities = null;
         }

         // Switching to a ktCAT pet while the view is in neither cat mode moves the selection to
         // this week's Monday and leaves loading to the key-changed handler. In every other case,
         // including cat-to-cat switches, the current key is reloaded directly for the new pet.
         if (pKMClient.WorkSpace.SelectedPetRenronix.RenronixType == enumRenronixType.ktCAT
            && pLastUIMode != activityUIModes.uiCat
            && pLastUIMode != activityUIModes.uiCatWarning)
         {
            // IF RENRONIX IS CAT PRESENT CURRENT WEEK
            pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(ViewHelper.GetMondayFromDateTime(DateTime.Today));
         }
         else
         {
            LoadActivity();
         }
      }

      #endregion


      #region "WIDGET STUFF"
      /// <summary>
      /// Builds the widget tree first, then binds the four fields by name; these strings must match
      /// the InstanceName values assigned in CreateViewComponents.
      /// </summary>
      public vcDashboardActivity() :
	   base()
      {
         CreateViewComponents();
         
         lvMain =  this.FindViewByInstanceName<ListView>("lvMain");
         tvDay =  this.FindViewByInstanceName<TextView>("tvDay");
         btnDayBefore =  this.FindViewByInstanceName<Button>("btnDayBefore");
         btnDayAfter =  this.FindViewByInstanceName<Button>("btnDayAfter");
      }


      /// <summary>
      /// Builds the layout in code: a grid with a fixed first row and a star-sized second row,
      /// holding the list and a rounded header panel with the day label and two arrow buttons. Each
      /// widget's properties are set between its SuspendLayout and ResumeLayout(true), and the
      /// root's ResumeLayout comes last, after everything is attached.
      /// </summary>
      private void CreateViewComponents()
      {
         this.RootView.SuspendLayout();
         this.GlobalStopResetLayout = false;
         this.DesignOptions = new iViewDesignOptions() ;
         // Records the reference design size, 320 by 568 in portrait, that the design options
         // describe.
         this.DesignOptions.LayoutName = "iPhone5S";
         this.DesignOptions.DesignWidth = 320;
         this.DesignOptions.DesignHeight = 568;
         this.DesignOptions.DesignOrientation = "Portrait";
         this.LastMeasuredWidth = 0;
         this.LastMeasuredHeight = 0;
         this.IsOnMeasureRunning = false;
         RootView.ClipChildren = true;
         RootView.IsLoading = false;
         RootView.CloseKeyboardOnTap = true;
         RootView.LoadingPerc = 0;
         var _GridView1 = new com.zalvono.ui.Widgets.GridView();
         _GridView1.SuspendLayout();
         var _RowDefinition1 = new RowDefinition();
         // A row of 90 in DependantPixel units, followed by a star row that takes the remaining
         // height.
         _RowDefinition1.Height = new GridLength(90, GridLengthType.DependantPixel);
         _GridView1.RowDefinitions.Add(_RowDefinition1);
         var _RowDefinition2 = new RowDefinition();
         _RowDefinition2.Height = new GridLength(1, GridLengthType.Star);
         _GridView1.RowDefinitions.Add(_RowDefinition2);
         _GridView1.ShowCellGrid = false;
         _GridView1.ClipChildren = false;
         _GridView1.IsLoading = false;
         _GridView1.CloseKeyboardOnTap = true;
         _GridView1.LoadingPerc = 0;
         var _ListView1 = new com.zalvono.ui.Widgets.ListView();
         _ListView1.SuspendLayout();
         _ListView1.PlayAudioTickOnRowChange = false;
         _ListView1.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
         _ListView1.HideSelection = true;
         _ListView1.LoadingItemsTemplates = null;
         _ListView1.IsLoading = false;
         _ListView1.LoadingPerc = 0;
         _ListView1.InstanceName = "lvMain";
         // The list is placed in row 1; the header panel below is also placed in row 1,
         // top-aligned with height 40 and 5/20 margins, so the two share that row.
         _ListView1.Layout.Row = 1;
         _ListView1.RowDynamicHeight = true;
         _ListView1.ResumeLayout(true);
         _GridView1.Children.Add(_ListView1);
         var _Panel1 = new Panel();
         _Panel1.SuspendLayout();
         _Panel1.ClipChildren = false;
         _Panel1.IsLoading = false;
         _Panel1.CloseKeyboardOnTap = true;
         _Panel1.LoadingPerc = 0;
         var _Panel2 = new Panel();
         _Panel2.SuspendLayout();
         _Panel2.ClipChildren = true;
         _Panel2.IsLoading = false;
         _Panel2.CloseKeyboardOnTap = true;
         _Panel2.LoadingPerc = 0;
         var _TextView1 = new com.zalvono.ui.Widgets.TextView();
         _TextView1.SuspendLayout();
         _TextView1.Text = "-";
         _TextView1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
         _TextView1.AutoSize = false;
         _TextView1.InstanceName = "tvDay";
         // The label is set to column 1, the next button to column 2, and the previous button sets
         // no column.
         _TextView1.Layout.Col = 1;
         _TextView1.Style.ForeColor = new ARGBColor(255,57,65,55);
         _TextView1.Style.ForeColor2 = null;
         _TextView1.Style.HintColor = null;
         _TextView1.Style.Opacity = 1;
         _TextView1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
         _TextView1.Style.FontSize = 10;
         _TextView1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
         _TextView1.ResumeLayout(true);
         _Panel2.Children.Add(_TextView1);
         var _Button1 = new com.zalvono.ui.Widgets.Button();
         _Button1.SuspendLayout();
         _Button1.Title = "--";
         _Button1.IconMargin.Top = 4;
         _Button1.IconMargin.Right = 4;
         _Button1.IconMargin.Bottom = 4;
         _Button1.IconMargin.Left = 4;
         _Button1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
         _Button1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
         _Button1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
         _Button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
         _Button1.NormalState.Title = "--";
         _Button1.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
         _Button1.NormalState.Icon = new com.zalvono.ui.FileReference();
         _Button1.NormalState.Icon.Path = "Resources\\Icons\\arrow_left.png";
         _Button1.NormalState.Style.ForeColor = new ARGBColor(160,57,65,55);
         _Button1.NormalState.Style.ForeColor2 = null;
         _Button1.NormalState.Style.HintColor = null;
         _Button1.NormalState.Style.Opacity = 1;
         _Button1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
         _Button1.NormalState.Style.FontSize = 7;
         _Button1.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
         _Button1.DisabledState.Icon = null;
         _Button1.DisabledState.Style.ForeColor2 = null;
         _Button1.DisabledState.Style.HintColor = null;
         _Button1.DisabledState.Style.Opacity = 1;
         _Button1.HighlightedState.Icon = null;
         _Button1.HighlightedState.Style.ForeColor2 = null;
         _Button1.HighlightedState.Style.HintColor = null;
         _Button1.HighlightedState.Style.Opacity = 1;
         _Button1.SelectedState.Icon = null;
         _Button1.SelectedState.Style.ForeColor2 = null;
         _Button1.SelectedState.Style.HintColor = null;
         _Button1.SelectedState.Style.Opacity = 1;
         _Button1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
         _Button1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
         _Button1.ImageSize = 14;
         _Button1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
         _Button1.CloseKeyboardOnTap = true;
         _Button1.IsLoading = false;
         _Button1.LoadingPerc = 0;
         // InstanceName is the key the constructor looks up: this left-aligned button with the
         // left arrow icon becomes btnDayBefore.
         _Button1.InstanceName = "btnDayBefore";
         _Button1.TrackAction = true;
         _Button1.Layout.Width = 65;
         _Button1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
         _Button1.ResumeLayout(true);
         _Panel2.Children.Add(_Button1);
         var _Button2 = new com.zalvono.ui.Widgets.Button();
         _Button2.SuspendLayout();
         _Button2.Title = "--";
         _Button2.IconMargin.Top = 4;
         _Button2.IconMargin.Right = 4;
         _Button2.IconMargin.Bottom = 4;
         _Button2.IconMargin.Left = 4;
         _Button2.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
         _Button2.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
         _Button2.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
         _Button2.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
         _Button2.NormalState.Title = "--";
         _Button2.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
         _Button2.NormalState.Icon = new com.zalvono.ui.FileReference();
         _Button2.NormalState.Icon.Path = "Resources\\Icons\\arrow_right.png";
         _Button2.NormalState.Style.ForeColor = new ARGBColor(160,57,65,55);
         _Button2.NormalState.Style.ForeColor2 = null;
         _Button2.NormalState.Style.HintColor = null;
         _Button2.NormalState.Style.Opacity = 1;
         _Button2.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
         _Button2.NormalState.Style.FontSize = 7;
         _Button2.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
         _Button2.DisabledState.Icon = null;
         _Button2.DisabledState.Style.ForeColor2 = null;
         _Button2.DisabledState.Style.HintColor = null;
         _Button2.DisabledState.Style.Opacity = 1;
         _Button2.HighlightedState.Icon = null;
         _Button2.HighlightedState.Style.ForeColor2 = null;
         _Button2.HighlightedState.Style.HintColor = null;
         _Button2.HighlightedState.Style.Opacity = 1;
         _Button2.SelectedState.Icon = null;
         _Button2.SelectedState.Style.ForeColor2 = null;
         _Button2.SelectedState.Style.HintColor = null;
         _Button2.SelectedState.Style.Opacity = 1;
         _Button2.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
         _Button2.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
         _Button2.ImageSize = 14;
         _Button2.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
         _Button2.CloseKeyboardOnTap = true;
         _Button2.IsLoading = false;
         _Button2.LoadingPerc = 0;
         _Button2.InstanceName = "btnDayAfter";
         _Button2.TrackAction = true;
         _Button2.Layout.Col = 2;
         _Button2.Layout.Width = 65;
         // btnDayAfter starts Invisible; UpdateUI shows it whenever the selected day or week is
         // earlier than the current one.
         _Button2.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;  
         _Button2.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
         _Button2.ResumeLayout(true);
         _Panel2.Children.Add(_Button2);
         _Panel2.Layout.Row = 1;
         _Panel2.Layout.Height = 40;
         _Panel2.Style.BorderColor = new ARGBColor(0,243,243,243);
         _Panel2.Style.ForeColor2 = null;
         _Panel2.Style.HintColor = null;
         _Panel2.Style.BackColor = new ARGBColor(15,57,65,55);
         _Panel2.Style.Opacity = 1;
         _Panel2.Style.CornerRadius = 20;
         _Panel2.ResumeLayout(true);
         _Panel1.Children.Add(_Panel2);
         _Panel1.Layout.Row = 1;
         _Panel1.Layout.Height = 40;
         _Panel1.Layout.Margin.Top = 5;
         _Panel1.Layout.Margin.Right = 20;
         _Panel1.Layout.Margin.Bottom = 5;
         _Panel1.Layout.Margin.Left = 20;
         _Panel1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
         _Panel1.Style.BorderColor = new ARGBColor(0,243,243,243);
         _Panel1.Style.ForeColor2 = null;
         _Panel1.Style.HintColor = null;
         _Panel1.Style.BackColor = new ARGBColor(255,255,255,255);
         _Panel1.Style.Opacity = 1;
         _Panel1.Style.BoxShadow = new Shadow();
         _Panel1.Style.BoxShadow.Active = true;
         _Panel1.Style.BoxShadow.OffsetX = 2;
         _Panel1.Style.BoxShadow.Color = new ARGBColor(255,0,0,0);
         _Panel1.Style.BoxShadow.OffsetY = 2;
         _Panel1.Style.BoxShadow.BlurLength = 8;
         _Panel1.Style.CornerRadius = 20;
         _Panel1.ResumeLayout(true);
         _GridView1.Children.Add(_Panel1);
         _GridView1.ResumeLayout(true);
         this.RootView.Children.Add(_GridView1);
         // View-level flags are set after the whole tree is attached and before the root layout
         // resumes.
         this.LoadingEffectDurationMilliseconds = 2000;
         this.IsLoading = false;
         this.IsStarted = false;
   this.RootView.ResumeLayout(true);
      }
      #endregion
   }
}
