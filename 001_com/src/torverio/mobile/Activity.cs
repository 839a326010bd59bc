/*
 * Represents one activity measurement as an ID and an integer value, with helpers that map server
 * activity names to IDs and format a value with its unit for display. Instances take part in
 * mergeable lists through MergeableKey and Merge. The key is the ID's name, so entries with the
 * same ID count as the same item, and a merge only refreshes the value.
 */
using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class Activity : IMergeableItem
    {
        public enumActivityID ID { get; set; }
        public Int32 Value { get; set; }

        /// <summary>
        /// Built from the enum member name, so items that share an ID share a key.
        /// </summary>
        public string MergeableKey => this.ID.ToString();

        /// <summary>
        /// Value stays 0 until it is set.
        /// </summary>
        public Activity(enumActivityID ID)
        {
            this.ID = ID;
        }

        public Activity(enumActivityID ID, Int32 Value)
        {
            this.ID = ID;
            this.Value = Value;
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and any name not listed, null included, yields
        /// enumActivityID.All; "calories" maps to Calorie.
        /// </summary>
        public static enumActivityID ActivityIDFromName(String Name)
        {
            enumActivityID hActivityID = enumActivityID.All;
            switch (Name)
            {
                case "rest":
                    hActivityID = enumActivityID.Rest;
                    break;
                case "walk":
                    hActivityID = enumActivityID.Walk;
                    break;
                case "run":
                    hActivityID = enumActivityID.Run;
                    break;
                case "play":
                    hActivityID = enumActivityID.Play;
                    break;
                case "relax":
                    hActivityID = enumActivityID.Relax;
                    break;
                case "sleep":
                    hActivityID = enumActivityID.Sleep;
                    break;
                case "steps":
                    hActivityID = enumActivityID.Steps;
                    break;
                case "jumps":
                    hActivityID = enumActivityID.Jumps;
                    break;
                case "calories":
                    hActivityID = enumActivityID.Calorie;
                    break;
                case "grooming":
                    hActivityID = enumActivityID.Grooming;
                    break;
                case "climb":
                    hActivityID = enumActivityID.Climb;
                    break;
                case "eat":
                    hActivityID = enumActivityID.Eat;
                    break;
                case "drink":
                    hActivityID = enumActivityID.Drink;
                    break;
            }
            return hActivityID;
        }

        /// <summary>
        /// Copies only Value from another Activity and returns true; the IDs are not compared here.
        /// Anything else, null included, leaves this item unchanged and returns false.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is Activity)
            {
                Activity hNewItem = (Activity)newItem;
                Value = hNewItem.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a two-entry array holding the formatted number and its unit text. The unit
        /// starts with a space so the two can be joined directly. IDs not listed in the switch,
        /// such as All, leave both entries null.
        /// </summary>
        public static String[] StandardValueAndUnit(enumActivityID ActivityID, int Value)
        {
            String[] hValueAndUnit = new string[2];

            switch (ActivityID)
            {
                case enumActivityID.Play:
                case enumActivityID.Walk:
                case enumActivityID.Run:
                case enumActivityID.Sleep:
                case enumActivityID.Relax:
                    // Durations of an hour or more become hours:minutes. For Value 135, 135 / 60 =
                    // 2 and the remainder 135 - 120 = 15, giving "2:15"; for 65 the remainder 5 is
                    // padded to "1:05". The unit is the dictionary text for hours_upcase,
                    // lower-cased.
                    if (Value >= 60)
                    {
                        int hRoundValue = (int)Math.Round(Value - (60.00 * (Value / 60)), 2);
                        hValueAndUnit[0] = (Value / 60).ToString() + ":";
                        if (hRoundValue < 10)
                            hValueAndUnit[0] += "0" + hRoundValue.ToString();
                        else
                            hValueAndUnit[0] += hRoundValue.ToString();
                        hValueAndUnit[1] = " " + ZALVONOApplication.GetInstance().GetTText(null, "hours_upcase").ToLower();
                    }
                    else
                    {
                        // Under 60, negative values included, the number is shown as plain
                        // minutes.
                        hValueAndUnit[0] = Value.ToString();
                        hValueAndUnit[1] = " min";
                    }
                    break;
                case enumActivityID.Steps:
                    hValueAndUnit[0] = Value.ToString();
                    hValueAndUnit[1] = "";
                    break;
                case enumActivityID.Calorie:
                    hValueAndUnit[0] = Value.ToString();
                    hValueAndUnit[1] = " kcal";
                    break;
                case enumActivityID.Jumps:
                case enumActivityID.Grooming:
                case enumActivityID.Climb:
                case enumActivityID.Eat:
                case enumActivityID.Drink:
                    hValueAndUnit[0] = Value.ToString();
                    // Counted events use the dictionary text for the key times, lower-cased.
                    hValueAndUnit[1] = " " + ZALVONOApplication.GetInstance().GetTText(null, "times").ToLower();
                    break;
            }
            return hValueAndUnit;
        }

    }
}
