using System;
using System.Collections.Generic;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// The activity a pet's tracker has recorded, as far as the app has loaded it: the days (with
    /// their hours), the cat health weeks and which weeks were asked for already.
    /// </summary>
    public class PetRenronixActivityInfo
    {
        /// <summary>
        /// Days kept selectable back from today, as many as the activity charts show.
        /// </summary>
        private const int DAYS_SHOWN = 60;

        public PetRenronixActivityInfo(PetRenronix PetRenronix)
        {
            ActivitiesDays = new MergeableList<ActivityDay>();
            CatHealthWeeks = new MergeableList<CatActivityHealthWeek>();
            LoadedActivitiesWeeks = new Dictionary<int, int>();
        }

        public MergeableList<ActivityDay> ActivitiesDays { get; private set; }
        public MergeableList<CatActivityHealthWeek> CatHealthWeeks { get; private set; }
        /// <summary>
        /// Week numbers (key and value) whose days were requested from the server.
        /// </summary>
        public Dictionary<int, int> LoadedActivitiesWeeks { get; private set; }
        /// <summary>
        /// When today's days were last requested again.
        /// </summary>
        public DateTime LastTodayUpdate { get; set; }
        public bool DemoActivityCreated { get; set; }

        /// <summary>
        /// Adds a placeholder for each of the last DAYS_SHOWN days (today included) that has no
        /// day yet, so every one of them can be selected while its data loads.
        /// </summary>
        public void CreateDaysIfNotExists()
        {
            ActivitiesDays.BeginEdit(false);
            for (int i = 0; i < DAYS_SHOWN; i++)
            {
                DateTime day = DateTime.Today.AddDays(-i);
                if (!ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(day)))
                    ActivitiesDays.AddOrMerge(new ActivityDay(day, true));
            }
            ActivitiesDays.EndEdit();
        }
    }
}
