/*
 * Tests the shared helpers. SetValue in CSBaseNotifyPropertyChanged raises changing and changed
 * only on a real change, runs the optional before and after actions between them, and sends
 * notifications through the dispatcher. GetMemberName rejects anything but a member access. The
 * tests also cover CSCommon.ObjectToString's property dump and the CSLoggerStab logger, which
 * keeps nothing.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GalneVik.Tests
{
	public class NotifyPropertyChangedTests
	{
		private class Model : CSBaseNotifyPropertyChanged
		{
			public Model(ICSActionDispatcher dispatcher = null) : base(dispatcher) { }

			private string name;
			public string Name { get { return name; } set { SetValue(ref name, value); } }

			public bool SetNameWithActions(string value, List<string> log)
			{
				return SetValue(ref name, value, old => log.Add("before:" + old), now => log.Add("after:" + now), "Name");
			}
		}

		private class RecordingDispatcher : ICSActionDispatcher
		{
			public int Count;
			public void Dispatch(Action act) { Count++; act(); }
			public T Dispatch<T>(Func<T> func) { Count++; return func(); }
		}

		private static List<string> Watch(Model model)
		{
			var log = new List<string>();
			// Each handler records the property's value at that moment, so the log shows the old
			// value at PropertyChanging and the new one at PropertyChanged.
			model.PropertyChanging += (s, e) => log.Add("changing:" + e.PropertyName + "=" + model.Name);
			model.PropertyChanged += (s, e) => log.Add("changed:" + e.PropertyName + "=" + model.Name);
			return log;
		}

		[Fact]
		public void SetValueNotifiesOnlyWhenTheValueDiffers()
		{
			var model = new Model();
			var log = Watch(model);

			// Trace: null to null raises nothing; null to a raises a pair reading empty, then a; a
			// to a raises nothing; a to null raises a pair reading a, then empty.
			model.Name = null;
			model.Name = "a";
			model.Name = "a";
			model.Name = null;

			Assert.Equal(new[] { "changing:Name=", "changed:Name=a", "changing:Name=a", "changed:Name=" }, log);
		}

		[Fact]
		public void SetValueWithActionsRunsThemBetweenTheNotifications()
		{
			var model = new Model { Name = "old" };
			var log = Watch(model);

			Assert.True(model.SetNameWithActions("new", log));
			// The before action sees old and the after action sees new, both between the two
			// notifications; the second, equal call returns false and logs nothing.
			Assert.False(model.SetNameWithActions("new", log));

			Assert.Equal(new[] { "changing:Name=old", "before:old", "after:new", "changed:Name=new" }, log);
		}

		[Fact]
		public void EveryNotificationGoesThroughTheDispatcher()
		{
			var dispatcher = new RecordingDispatcher();
			var model = new Model(dispatcher);
			var log = Watch(model);

			model.Name = "a";

			// The two dispatches match the two notifications raised by one assignment.
			Assert.Equal(2, dispatcher.Count);
			Assert.Equal(2, log.Count);
		}

		[Fact]
		public void GetMemberNameNamesAPropertyAndRejectsOtherExpressions()
		{
			var model = new Model();

			Assert.Equal("Name", model.GetMemberName(() => model.Name));
			// A concatenation is not a bare member access, and GetMemberName throws
			// InvalidCastException instead of returning a name.
			Assert.Throws<InvalidCastException>(() => model.GetMemberName(() => model.Name + "x"));
		}
	}

	public class ObjectToStringTests
	{
		private class Sample
		{
			public int Number { get; set; }
			public string Text { get; set; }
			public int[] Empty { get; set; }
			public int[][] Jagged { get; set; }
			public object[] Items { get; set; }
		}

		[Fact]
		public void DumpsPropertiesWithArraysJaggedArraysAndNulls()
		{
			var sample = new Sample
			{
				Number = 3,
				Jagged = new[] { new[] { 1, 2 }, null, new[] { 3 } },
				Items = new object[] { "x", null },
			};

			// An unset string prints as empty, an unset array as null, and null elements inside
			// jagged or object arrays as null.
			Assert.Equal("Sample{Number: 3, Text: , Empty: null, Jagged: [[1, 2], null, [3]], Items: [x, null]}", CSCommon.ObjectToString(sample));
		}

		[Fact]
		public void NullObjectThrows()
		{
			Assert.Throws<NullReferenceException>(() => CSCommon.ObjectToString(null));
		}
	}

	public class LoggerStabTests
	{
		[Fact]
		public void DiscardsEverythingAndHandsBackAPlaceholder()
		{
			// The stub accepts every call, even a null format argument, records nothing, and
			// returns a placeholder whose CloseLog has the fixed text OuterMessage and Line value
			// 0.
			ICSLogger logger = new CSLoggerStab();
			var ex = new InvalidOperationException();

			logger.Log("message", ECSLogLevel.Fatal, ex);
			logger.Error("{0}", new object[] { null }, null);
			var messages = logger.CloseException("outer", "inner", ex);

			Assert.False(logger.IsRegistered(ex));
			Assert.Equal("", messages.WholeMessage);
			Assert.Empty(messages.Logs);
			Assert.Equal("OuterMessage", messages.CloseLog.OuterMessage);
			Assert.Equal(0, messages.CloseLog.Line);
		}
	}
}
