// Stand-in for AndroidX.Fragment.App.FragmentManager: keeps an activity's fragments, runs their transactions and back stack, and moves them with the activity's lifecycle.
using System;
using System.Collections.Generic;
using Android.Views;

namespace AndroidX.Fragment.App
{
	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment>();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
		int state;

		internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

		public int BackStackEntryCount { get { return backStack.Count; } }

		public IList<Fragment> Fragments { get { return added.AsReadOnly(); } }

		public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

		/// <summary>The fragment last added to that container (or with that id).</summary>
		public Fragment FindFragmentById(int id)
		{
			for (int i = added.Count - 1; i >= 0; i--)
				if (added[i].Id == id)
					return added[i];
			return null;
		}

		public Fragment FindFragmentByTag(string tag)
		{
			for (int i = added.Count - 1; i >= 0; i--)
				if (added[i].Tag == tag)
					return added[i];
			return null;
		}

		/// <summary>Undoes the last transaction put on the back stack.</summary>
		public bool PopBackStackImmediate()
		{
			if (backStack.Count == 0)
				return false;
			FragmentTransaction t = backStack[backStack.Count - 1];
			backStack.RemoveAt(backStack.Count - 1);
			t.Reverse();
			return true;
		}

		internal void Run(FragmentTransaction t)
		{
			// The transaction is applied at once here. In AndroidX a committed transaction runs
			// later on the main thread unless it is committed now.
			t.Apply();
			if (t.OnBackStack)
				backStack.Add(t);
		}

		internal void Add(Fragment f, int containerId, string tag)
		{
			if (added.Contains(f))
				throw new Java.Lang.IllegalStateException("Fragment already added: " + f);
			f.Id = containerId;
			f.Tag = tag;
			f.Activity = activity;
			added.Add(f);
			MoveFragment(f, state);
		}

		internal void Remove(Fragment f)
		{
			if (!added.Remove(f))
				return;
			MoveFragment(f, Fragment.Initializing);
			f.Activity = null;
		}

		internal List<Fragment> InContainer(int containerId) { return added.FindAll(f => f.Id == containerId); }

		/// <summary>Moves every fragment to the activity's new state.</summary>
		internal void MoveTo(int newState)
		{
			state = newState;
			foreach (Fragment f in added.ToArray())
				MoveFragment(f, newState);
		}

		void MoveFragment(Fragment f, int target)
		{
			while (f.State < target)
			{
				switch (f.State++)
				{
					case Fragment.Initializing:
						// Only OnCreate and OnCreateView run here, and OnCreate gets null.
						// AndroidX also calls OnAttach and OnViewCreated and passes the saved
						// state.
						f.OnCreate(null);
						CreateView(f);
						break;
					case Fragment.Created:
						f.OnStart();
						break;
					case Fragment.Started:
						f.OnResume();
						break;
				}
			}
			while (f.State > target)
			{
				switch (f.State--)
				{
					case Fragment.Resumed:
						f.OnPause();
						break;
					case Fragment.Started:
						f.OnStop();
						break;
					// No OnDestroyView is called before the view is removed, unlike AndroidX.
					case Fragment.Created:
						if (f.View != null && f.View.Parent is ViewGroup)
							((ViewGroup)f.View.Parent).RemoveView(f.View);
						f.View = null;
						f.OnDestroy();
						break;
				}
			}
		}

		/// <summary>Creates the fragment's view and puts it into its container, found by id in the activity's content view.</summary>
		void CreateView(Fragment f)
		{
			ViewGroup container = null;
			if (f.Id != 0)
			{
				container = activity.ContentView == null ? null : activity.ContentView.FindViewById(f.Id) as ViewGroup;
				if (container == null)
					throw new Java.Lang.IllegalStateException("No view found for id " + f.Id + " for fragment " + f.GetType().Name);
			}
			f.View = f.OnCreateView(LayoutInflater.From(activity), container, null);
			if (f.View != null && container != null)
				container.AddView(f.View);
		}
	}
}
