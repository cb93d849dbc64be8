/*
 * Tests that each dummy check-data record maps to exactly one ECSCheckDataType through
 * GetCheckDataType and both IsTypeOf overloads. They also check that null or unrelated data gives
 * None, and that transaction event arguments keep their deny flag, rollback flag and a snapshot of
 * the change list.
 */
using System;
using System.Collections.Generic;
using GalneVik.CSData.CSCheckData;
using GalneVik.CSData.CSCheckData.Dummies;
using Xunit;

namespace GalneVik.Tests
{
	public class CheckDataTypeTests
	{
		public static IEnumerable<object[]> Records()
		{
			yield return new object[] { new DummyCheckChargeInfo(), ECSCheckDataType.Charge };
			yield return new object[] { new DummyCheckHopeInfo(), ECSCheckDataType.Hope };
			yield return new object[] { new DummyCheckItemInfo(), ECSCheckDataType.Item };
			yield return new object[] { new DummyCheckPersonInfo(), ECSCheckDataType.Person };
			yield return new object[] { new DummyCheckPriorityInfo(), ECSCheckDataType.Priority };
			yield return new object[] { new DummyCheckMemoInfo(), ECSCheckDataType.CircleMemo };
		}

		[Theory]
		[MemberData(nameof(Records))]
		public void EachRecordKindIsRecognised(ICSBaseCheckData data, ECSCheckDataType type)
		{
			Assert.Equal(type, data.GetCheckDataType());
			// Walks every enum value, None included, so IsTypeOf must be true for the matching
			// kind only, both for the instance and for its runtime Type.
			foreach (ECSCheckDataType other in Enum.GetValues(typeof(ECSCheckDataType)))
			{
				Assert.Equal(other == type, other.IsTypeOf(data));
				Assert.Equal(other == type, other.IsTypeOf(data.GetType()));
			}
		}

		/// <summary>
		/// Implements ICSBaseCheckData without being any check-data kind, so it must be classified
		/// as None.
		/// </summary>
		private class Unrelated : ICSBaseCheckData
		{
			public int ZenvadorNo { get { return 0; } }
			public int ID { get { return 0; } }
		}

		[Fact]
		public void NullAndUnrelatedDataAreNone()
		{
			Assert.Equal(ECSCheckDataType.None, ((ICSBaseCheckData)null).GetCheckDataType());
			Assert.Equal(ECSCheckDataType.None, new Unrelated().GetCheckDataType());
			Assert.False(ECSCheckDataType.Charge.IsTypeOf((ICSBaseCheckData)null));
			// A null Type gives uneven results: None answers false, but Charge throws
			// NullReferenceException.
			Assert.False(ECSCheckDataType.None.IsTypeOf((Type)null));
			Assert.Throws<NullReferenceException>(() => ECSCheckDataType.Charge.IsTypeOf((Type)null));
		}
	}

	public class CheckDataEventTests
	{
		[Fact]
		public void TransactionRecordsSnapshotTheirChangesAndRefusals()
		{
			var holder = new object();
			var starting = new TransactionStartingEventArgs(holder);
			starting.Deny();
			var changes = new List<CSCheckDataChangedEventArgs>
			{
				new CSCheckDataChangedEventArgs(ECSCheckDataType.Item, ECSCheckDataChangeAction.Add, 100, 5, true),
			};

			// Passing false as the second argument is read back as IsRollbacked being true.
			var finished = new TransactionFinishedEventArgs(holder, false, changes);
			// Clearing the source list after construction must leave ChangedEvents with its one
			// change, and a null list passes through as null.
			changes.Clear();

			Assert.True(starting.Denied);
			Assert.True(finished.IsRollbacked);
			Assert.Equal(5, Assert.Single(finished.ChangedEvents).ID);
			Assert.Null(new TransactionFinishedEventArgs(holder, true, null).ChangedEvents);
		}
	}
}
