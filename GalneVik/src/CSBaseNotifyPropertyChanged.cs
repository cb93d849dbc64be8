/*
 * Provides a base for objects that announce their property changes. SetValue compares the old and
 * new values, raises PropertyChanging, stores the value, then raises PropertyChanged. Both raises
 * go through Dispatch, which hands the work to the Dispatcher when one is set and otherwise runs
 * it inline on the calling thread. Dispatcher is marked IgnoreDataMember, so under the
 * DataContract it is left out of serialized data.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace GalneVik
{
	[DataContract]
	public class CSBaseNotifyPropertyChanged : INotifyPropertyChanged, INotifyPropertyChanging
	{
		#region Constructors

		public CSBaseNotifyPropertyChanged()
		{
		}

		public CSBaseNotifyPropertyChanged(ICSActionDispatcher dispatcher)
		{
			Dispatcher = dispatcher;
		}

		#endregion

		#region Protected

		/// <summary>
		/// Returns true only when the value changed. Null is compared by reference: null to null is
		/// no change, and null to non-null is a change. Otherwise the old value's Equals decides,
		/// so a custom Equals controls whether any events fire. Example: dst 5 and value 5 give
		/// false and raise no events.
		/// </summary>
		protected virtual bool SetValue<T>(ref T dst, T value, [CallerMemberName]string propertyName = null)
		{
			bool hasChanged = false;

			if (dst == null)
			{
				hasChanged = (value != null);
			}
			else
			{
				hasChanged = (dst.Equals(value) == false);
			}

			//値が変わる場合は変更通知をする
			if(hasChanged)
			{
				// Changing is raised before the assignment so handlers still read the old value,
				// and Changed is raised after it so they read the new one.
				RaisePropertyChanging(propertyName);
				dst = value;			//変更を反映する
				RaisePropertyChanged(propertyName);

				return true;
			}

			return false;
		}

		/// <summary>
		/// Uses the same comparison as the shorter overload. actBeforeChange receives the old value
		/// and actAfterChange the new one, and both run between the Changing and Changed events.
		/// Either action may be null.
		/// </summary>
		protected virtual bool SetValue<T>(ref T dst, T value, Action<T> actBeforeChange, Action<T> actAfterChange, [CallerMemberName]string propertyName = null)
		{
			bool hasChanged = false;

			if (dst == null)
			{
				hasChanged = (value != null);
			}
			else
			{
				hasChanged = (dst.Equals(value) == false);
			}

			//値が変わる場合は変更通知をする
			if (hasChanged)
			{
				RaisePropertyChanging(propertyName);

				if(actBeforeChange != null)
				{
					actBeforeChange(dst);
				}

				dst = value;	//変更を反映する

				if (actAfterChange != null)
				{
					actAfterChange(dst);
				}

				RaisePropertyChanged(propertyName);

				return true;
			}

			return false;
		}

		/// <summary>
		/// PropertyChangedEventArgsを発生させる。
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void RaisePropertyChanged([CallerMemberName]string propertyName = null)
		{
			// With no subscribers, nothing is dispatched.
			if (PropertyChanged != null)
			{
				Dispatch(() => PropertyChanged(this, new PropertyChangedEventArgs(propertyName)));
			}
		}

		/// <summary>
		/// PropertyChangeingEventArgsを発生させる。
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void RaisePropertyChanging([CallerMemberName]string propertyName = null)
		{
			if (PropertyChanging != null)
			{
				Dispatch(() => PropertyChanging(this, new PropertyChangingEventArgs(propertyName)));
			}
		}

		/// <summary>
		/// 指定されたActionをスレッドに関係なく実行する
		/// </summary>
		/// <param name="act"></param>
		protected void Dispatch(Action act)
		{
			if (act == null)
			{
				throw new ArgumentNullException("act");
			}

			// Without a Dispatcher the action runs synchronously on the caller's thread, so the
			// event handlers run there as well.
			if (Dispatcher != null)
			{
				Dispatcher.Dispatch(act);
			}
			else
			{
				act();
			}
		}

		/// <summary>
		/// Returns the function's result, taken either from the Dispatcher or from a direct call. A
		/// null func throws before any dispatching happens.
		/// </summary>
		protected T Dispatch<T>(Func<T> func)
		{
			if (func == null)
			{
				throw new ArgumentNullException("func");
			}

			if (Dispatcher != null)
			{
				return Dispatcher.Dispatch(func);
			}
			else
			{
				return func();
			}
		}

		#endregion

		#region Properties

		[IgnoreDataMember]
		public ICSActionDispatcher Dispatcher { get; set; }

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region Methods

		/// <summary>
		/// プロパティの名称取得
		/// </summary>
		/// <typeparam name="MemberType"></typeparam>
		/// <param name="expression"></param>
		/// <returns></returns>
		public string GetMemberName<MemberType>(Expression<Func<MemberType>> expression)
		{
			// The cast works only when the lambda body is a member access such as () => Count,
			// which yields "Count"; any other body throws InvalidCastException.
			MemberExpression memberExp = (MemberExpression)expression.Body;
			return memberExp.Member.Name;
		}

		#endregion
	}
}
