/*
 * Plain record of one goal value for a pet and date.
 */
using System;

namespace com.torverio.mobile
{
	public class Goal
	{
		public int ID { get; set; }
		public int PetID { get; set; }
		public DateTime GoalDate;
		public int Value { get; set; }
	}
}
