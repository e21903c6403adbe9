// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// Styles, setters, triggers and visual states.
using System.ComponentModel;

namespace Microsoft.Maui.Controls.Internals
{
	/// <summary>A reference to a resource that follows its current value.</summary>
	public class DynamicResource(string key)
	{
		public string Key { get; } = key;
	}
}

namespace Microsoft.Maui.Controls
{
	/// <summary>
	/// There is no TargetName here, unlike MAUI's Setter, which can aim at a named child. Setters
	/// in this stub always set the property on the styled or state-holding object itself.
	/// </summary>
	public class Setter
	{
		public BindableProperty Property { get; set; }
		public object Value { get; set; }

		internal void Apply(BindableObject target, Layer layer, object owner) => target.SetLayer(Property, layer, owner, Value);

		internal void UnApply(BindableObject target, Layer layer, object owner) => target.ClearLayer(Property, layer, owner);
	}

	/// <summary>
	/// There is no ApplyToDerivedTypes or Class here, unlike MAUI's Style. Implicit styles are
	/// keyed by the exact target type's full name.
	/// </summary>
	public sealed class Style
	{
		public Style(Type targetType) => TargetType = targetType;

		public Type TargetType { get; }
		public Style BasedOn { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();
		public IList<TriggerBase> Triggers { get; } = new List<TriggerBase>();

		/// <summary>Applies the BasedOn chain first, then this style's setters, into the style layer.</summary>
		internal void Apply(BindableObject target)
		{
			BasedOn?.Apply(target);
			foreach (Setter setter in Setters)
				setter.Apply(target, Layer.Style, null);
			foreach (TriggerBase trigger in Triggers)
				trigger.Attach(target);
		}

		internal void UnApply(BindableObject target)
		{
			foreach (TriggerBase trigger in Triggers)
				trigger.Detach(target);
			foreach (Setter setter in Setters)
				setter.UnApply(target, Layer.Style, null);
			BasedOn?.UnApply(target);
		}
	}

	/// <summary>
	/// There are no EnterActions or ExitActions here, unlike MAUI's TriggerBase. A trigger in this
	/// stub only applies and removes its setters.
	/// </summary>
	public abstract class TriggerBase
	{
		readonly Dictionary<BindableObject, Action> _detach = new();

		private protected TriggerBase(Type targetType) => TargetType = targetType;

		public Type TargetType { get; }
		public object Value { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();

		internal void Attach(BindableObject target)
		{
			_detach[target] = null;
			_detach[target] = Watch(target, current => Update(target, current));
		}

		internal void Detach(BindableObject target)
		{
			if (_detach.Remove(target, out Action detach))
				detach?.Invoke();
			Update(target, null);
		}

		/// <summary>Starts watching the condition's value on the target; returns what stops it.</summary>
		private protected abstract Action Watch(BindableObject target, Action<object> changed);

		void Update(BindableObject target, object current)
		{
			bool active = _detach.ContainsKey(target) && current != null && Equals(current, TypeConversion.ConvertTo(Value, current.GetType()));
			foreach (Setter setter in Setters)
				if (active)
					setter.Apply(target, Layer.Trigger, this);
				else
					setter.UnApply(target, Layer.Trigger, this);
		}
	}

	public sealed class Trigger(Type targetType) : TriggerBase(targetType)
	{
		public BindableProperty Property { get; set; }

		private protected override Action Watch(BindableObject target, Action<object> changed)
		{
			PropertyChangedEventHandler handler = (_, e) =>
			{
				if (e.PropertyName == Property.PropertyName)
					changed(target.GetValue(Property));
			};
			target.PropertyChanged += handler;
			changed(target.GetValue(Property));
			return () => target.PropertyChanged -= handler;
		}
	}

	public sealed class DataTrigger(Type targetType) : TriggerBase(targetType)
	{
		public BindingBase Binding { get; set; }

		private protected override Action Watch(BindableObject target, Action<object> changed)
		{
			IValueSource source = Binding.CreateSource(null);
			source.Attach(target, changed);
			PropertyChangedEventHandler handler = (_, e) =>
			{
				if (e.PropertyName == nameof(BindableObject.BindingContext))
					source.Refresh();
			};
			target.PropertyChanged += handler;
			return () =>
			{
				target.PropertyChanged -= handler;
				source.Detach();
			};
		}
	}

	public sealed class VisualState
	{
		public string Name { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();
	}

	public sealed class VisualStateGroup
	{
		public string Name { get; set; }
		public IList<VisualState> States { get; } = new List<VisualState>();
	}

	public class VisualStateGroupList : List<VisualStateGroup>
	{
	}

	public static class VisualStateManager
	{
		/// <summary>
		/// Only Normal and Disabled are defined here. MAUI's CommonStates also names Focused,
		/// Selected and PointerOver.
		/// </summary>
		public static class CommonStates
		{
			public const string Normal = "Normal";
			public const string Disabled = "Disabled";
		}

		public static readonly BindableProperty VisualStateGroupsProperty =
			BindableProperty.CreateAttached("VisualStateGroups", typeof(VisualStateGroupList), typeof(VisualElement));

		public static IList<VisualStateGroup> GetVisualStateGroups(VisualElement visualElement) =>
			(VisualStateGroupList)visualElement.GetValue(VisualStateGroupsProperty);

		/// <summary>Leaves the current state of each group holding <paramref name="name"/> and applies that state's setters.</summary>
		public static bool GoToState(VisualElement visualElement, string name)
		{
			IList<VisualStateGroup> groups = GetVisualStateGroups(visualElement) ?? new VisualStateGroupList();
			foreach (VisualStateGroup stale in visualElement.CurrentStates.Keys.Except(groups).ToList())
				Leave(visualElement, stale);
			bool found = false;
			foreach (VisualStateGroup group in groups)
			{
				VisualState state = group.States.FirstOrDefault(s => s.Name == name);
				if (state == null)
					continue;
				found = true;
				Leave(visualElement, group);
				visualElement.CurrentStates[group] = state;
				foreach (Setter setter in state.Setters)
					setter.Apply(visualElement, Layer.Trigger, state);
			}
			return found;
		}

		static void Leave(VisualElement visualElement, VisualStateGroup group)
		{
			if (visualElement.CurrentStates.Remove(group, out VisualState state))
				foreach (Setter setter in state.Setters)
					setter.UnApply(visualElement, Layer.Trigger, state);
		}
	}
}
