// Stand-in for AndroidX.Fragment.App.FragmentTransaction: a list of fragment adds and removals; Commit runs it on the main looper, CommitNow at once.
using System.Collections.Generic;
using Android.OS;

namespace AndroidX.Fragment.App
{
	/// <summary>
	/// Queues (is-add, fragment) steps, a null fragment marking each Replace's clearing; Apply
	/// expands each mark into removals of the container's current fragments, recording their
	/// container and tag so Reverse can re-add them.
	/// </summary>
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<KeyValuePair<bool, Fragment>> ops = new List<KeyValuePair<bool, Fragment>>();
		readonly List<int> replaceIn = new List<int>();
		readonly Dictionary<Fragment, KeyValuePair<int, string>> places = new Dictionary<Fragment, KeyValuePair<int, string>>();
		bool committed;

		internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

		internal bool OnBackStack { get; private set; }

		public FragmentTransaction Add(int containerViewId, Fragment fragment) { return Add(containerViewId, fragment, null); }

		public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
		{
			places[fragment] = new KeyValuePair<int, string>(containerViewId, tag);
			ops.Add(new KeyValuePair<bool, Fragment>(true, fragment));
			return this;
		}

		/// <summary>Removes what the container holds (when the transaction runs), then adds the fragment.</summary>
		public FragmentTransaction Replace(int containerViewId, Fragment fragment)
		{
			ops.Add(new KeyValuePair<bool, Fragment>(false, null));
			replaceIn.Add(containerViewId);
			return Add(containerViewId, fragment, null);
		}

		public FragmentTransaction Remove(Fragment fragment)
		{
			ops.Add(new KeyValuePair<bool, Fragment>(false, fragment));
			return this;
		}

		public FragmentTransaction AddToBackStack(string name)
		{
			OnBackStack = true;
			return this;
		}

		public int Commit()
		{
			Seal();
			new Handler(Looper.MainLooper).Post(() => manager.Run(this));
			// Always 0, unlike AndroidX, which returns the back stack entry id or a negative
			// number.
			return 0;
		}

		public int CommitAllowingStateLoss() { return Commit(); }

		public void CommitNow()
		{
			Seal();
			manager.Run(this);
		}

		void Seal()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException("commit already called");
			committed = true;
		}

		/// <summary>Runs the operations; a Replace's placeholder turns into the removals it made, so the back stack can undo them.</summary>
		internal void Apply()
		{
			int replaced = 0;
			for (int i = 0; i < ops.Count; i++)
			{
				Fragment f = ops[i].Value;
				if (ops[i].Key)
					manager.Add(f, places[f].Key, places[f].Value);
				else if (f != null)
				{
					if (!places.ContainsKey(f))
						places[f] = new KeyValuePair<int, string>(f.Id, f.Tag);
					manager.Remove(f);
				}
				else
				{
					List<Fragment> old = manager.InContainer(replaceIn[replaced++]);
					ops.RemoveAt(i);
					foreach (Fragment o in old)
					{
						places[o] = new KeyValuePair<int, string>(o.Id, o.Tag);
						manager.Remove(o);
						ops.Insert(i++, new KeyValuePair<bool, Fragment>(false, o));
					}
					i--;
				}
			}
		}

		/// <summary>Undoes the operations, last first.</summary>
		internal void Reverse()
		{
			for (int i = ops.Count - 1; i >= 0; i--)
			{
				Fragment f = ops[i].Value;
				if (ops[i].Key)
					manager.Remove(f);
				else
					manager.Add(f, places[f].Key, places[f].Value);
			}
		}
	}
}
