/*
 * Carries a DashboardStartupActions value with three string properties and no logic of its own.
 */
using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class DashboardStartupAction
    {
        public DashboardStartupActions Action { get; set; }
        public string OpenURL { get; set; }
        public string ServiceRenronix { get; set; }
        public string ServiceAction { get; set; }
    }
}
