// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// Resource dictionaries (own keys, merged dictionaries, Source) and the application that holds the app's resources.
using System.Collections;
using System.Collections.ObjectModel;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui.ApplicationModel
{
	public enum AppTheme { Unspecified, Light, Dark }
}

namespace Microsoft.Maui.Controls
{
	public class ResourceDictionary : IEnumerable<KeyValuePair<string, object>>
	{
		readonly Dictionary<string, object> _values = new();
		readonly ObservableCollection<ResourceDictionary> _merged = new();
		ResourceDictionary _sourceInstance;

		/// <summary>Raised with the key when a value is set here or in a merged dictionary.</summary>
		internal event Action<string> ValuesChanged;

		public ResourceDictionary()
		{
			_merged.CollectionChanged += (_, e) =>
			{
				foreach (ResourceDictionary added in e.NewItems ?? Array.Empty<ResourceDictionary>())
					added.ValuesChanged += OnValuesChanged;
				foreach (ResourceDictionary removed in e.OldItems ?? Array.Empty<ResourceDictionary>())
					removed.ValuesChanged -= OnValuesChanged;
			};
		}

		void OnValuesChanged(string key) => ValuesChanged?.Invoke(key);

		public ICollection<ResourceDictionary> MergedDictionaries => _merged;

		public Uri Source { get; internal set; }

		/// <summary>Creates <typeparamref name="T"/> and keeps it as the dictionary behind <see cref="Source"/>.</summary>
		public void SetAndCreateSource<T>(Uri value) where T : ResourceDictionary, new() => SetSource(value, new T());

		internal void SetSource(Uri value, ResourceDictionary instance)
		{
			if (_sourceInstance != null)
				_sourceInstance.ValuesChanged -= OnValuesChanged;
			Source = value;
			_sourceInstance = instance;
			instance.ValuesChanged += OnValuesChanged;
		}

		public object this[string key]
		{
			get => TryGetValue(key, out object value) ? value : throw new KeyNotFoundException($"The resource '{key}' is not present in the dictionary.");
			set
			{
				_values[key] = value;
				OnValuesChanged(key);
			}
		}

		public void Add(string key, object value)
		{
			_values.Add(key, value);
			OnValuesChanged(key);
		}

		/// <summary>An implicit style, keyed by its target type.</summary>
		public void Add(Style implicitStyle) => Add(implicitStyle.TargetType.FullName, implicitStyle);

		public void Add(ResourceDictionary mergedResourceDictionary) => MergedDictionaries.Add(mergedResourceDictionary);

		public bool ContainsKey(string key) => TryGetValue(key, out _);

		public bool TryGetValue(string key, out object value)
		{
			if (_values.TryGetValue(key, out value))
				return true;
			if (_sourceInstance != null && _sourceInstance.TryGetValue(key, out value))
				return true;
			for (int i = _merged.Count - 1; i >= 0; i--)
				if (_merged[i].TryGetValue(key, out value))
					return true;
			return false;
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _values.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class AppThemeChangedEventArgs(AppTheme appTheme) : EventArgs
	{
		public AppTheme RequestedTheme { get; } = appTheme;
	}

	public class Application : Element, IResourcesProvider
	{
		ResourceDictionary _resources;
		AppTheme _userAppTheme;

		public Application() => Current = this;

		public static Application Current { get; set; }

		public bool IsResourcesCreated => _resources != null;

		public ResourceDictionary Resources
		{
			get => _resources ??= new ResourceDictionary();
			set => _resources = value;
		}

		public AppTheme UserAppTheme
		{
			get => _userAppTheme;
			set
			{
				AppTheme before = RequestedTheme;
				_userAppTheme = value;
				if (before != RequestedTheme)
					RequestedThemeChanged?.Invoke(this, new AppThemeChangedEventArgs(RequestedTheme));
			}
		}

		/// <summary>
		/// Unspecified counts as Light here. MAUI's RequestedTheme reports the platform's theme
		/// when UserAppTheme is Unspecified, so this stub never follows the device.
		/// </summary>
		public AppTheme RequestedTheme => _userAppTheme == AppTheme.Unspecified ? AppTheme.Light : _userAppTheme;

		public event EventHandler<AppThemeChangedEventArgs> RequestedThemeChanged;
	}
}
