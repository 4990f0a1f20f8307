/*
 * Marks items in ImageListView1 by a chosen rule. ApplyMarkRule first clears every check. For the
 * rule string it matches, it orders the items by one key and groups them by a group key. It keeps
 * the groups that its filter delegate passes, using delegates from DelegateCache.Instance for all
 * three steps. In each kept group the first item in that order is left alone, and each later item
 * has a member, named at run time, set to true. The sort direction therefore decides which item of
 * a group is spared.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
using FileItems;

namespace DuplicateFileFinder
{
	public partial class MainForm
	{
		void ApplyMarkRule(string rule)
		{
			// Clearing every check first means a rule's result never stacks on checks left by an
			// earlier rule or by hand.
			foreach (var item in ImageListView1.Items) { item.Checked = false; }
			
			object groups
			    = null;
			// Rules are matched by string equality against looked-up strings, and the first match
			// wins. Each branch only builds a lazy LINQ query, and the query runs in the foreach
			// below.
			if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2380))
			{
				// ThenByDescending only breaks ties of the first key. GroupBy keeps source order
				// inside each group, so a group's first member is the one that sorts first.
				groups = ImageListView1.Items
					.OrderByDescending(DelegateCache.Instance.GetItemSize)
					.ThenByDescending(DelegateCache.Instance.GetItemModifiedDate)
					.GroupBy(DelegateCache.Instance.GetItemGroupNumber, DelegateCache.Instance.MakeGroupNumberGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupNumbers);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2384))
			{
				groups = ImageListView1.Items
					.OrderBy(DelegateCache.Instance.GetItemModified)
					.GroupBy(DelegateCache.Instance.GetItemGroupIndex, DelegateCache.Instance.MakeGroupIndexGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupIndexes);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2388))
			{
				groups = ImageListView1.Items
					.OrderByDescending(DelegateCache.Instance.GetItemModifiedTime)
					.GroupBy(DelegateCache.Instance.GetItemGroupNo, DelegateCache.Instance.MakeGroupNoGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupNos);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2392))
			{
				groups = ImageListView1.Items
					.OrderBy(DelegateCache.Instance.GetItemSizeValue)
					.GroupBy(DelegateCache.Instance.GetItemGroupCode, DelegateCache.Instance.MakeGroupCodeGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupCodes);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2396))
			{
				groups = ImageListView1.Items
					.OrderByDescending(DelegateCache.Instance.GetItemByteSize)
					.GroupBy(DelegateCache.Instance.GetItemGroupOrder, DelegateCache.Instance.MakeGroupOrderGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupOrders);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2400))
			{
				groups = ImageListView1.Items
					.OrderByDescending(DelegateCache.Instance.GetItemTextLength)
					.GroupBy(DelegateCache.Instance.GetItemGroupLevel, DelegateCache.Instance.MakeGroupLevelGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupLevels);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2404))
			{
				groups = ImageListView1.Items
					.OrderBy(DelegateCache.Instance.GetItemTextLengthValue)
					.GroupBy(DelegateCache.Instance.GetItemGroupRank, DelegateCache.Instance.MakeGroupRankGroup)
					.Where(DelegateCache.Instance.HasMultipleGroupRanks);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2408))
			{
				groups = ImageListView1.Items
					.OrderByDescending(DelegateCache.Instance.GetItemPathLength)
					.GroupBy(DelegateCache.Instance.GetItemGroupSlot, DelegateCache.Instance.CreateGroup)
					.Where(DelegateCache.Instance.HasDuplicates);
			}
			else if (rule == TextLookup.ResourceLookup.DfZGExqrKp(2412))
			{
				groups = ImageListView1.Items
					.OrderBy(DelegateCache.Instance.GetPathLength)
					.GroupBy(DelegateCache.Instance.GetGroupNumberOf, DelegateCache.Instance.CreateGroupEntry)
					.Where(DelegateCache.Instance.IsDuplicateGroup);
			}
			// If rule matches none of the rule strings, groups stays null and the cast yields null, so
			// this foreach throws a NullReferenceException; only the listed rule strings are
			// handled.
			foreach (object group in (IEnumerable)groups)
			{
				// first spares exactly one item per group. For example, a group sorted as A, B, C
				// leaves A untouched and sets the member on B and C.
				bool first = true;
				// Each group is read and each member marked by late binding through member names
				// looked up at run time, because groups is typed as object and the group types differ
				// per rule.
				foreach (object item in (IEnumerable)NewLateBinding.LateGet(group, null, TextLookup.ResourceLookup.DfZGExqrKp(2252), new object[0], null, null, null))
				{
					if (first) { first = false; }
					else { NewLateBinding.LateSet(item, null, TextLookup.ResourceLookup.DfZGExqrKp(2424), new object[] { true }, null, null); }
				}
			}
			// Refresh redraws the list so the changed marks show.
			ImageListView1.Refresh();
		}
	}
}
