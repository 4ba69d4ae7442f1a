// Stand-in for the Unity engine's Android bridge: only the calls that list the installed packages,
// answered by the stand-in device, whose list is UnityHost.InstalledPackages.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject : System.IDisposable
	{
		readonly object value;

		internal AndroidJavaObject(object value)
		{
			this.value = value;
		}

		/// <summary>currentActivity.getPackageManager(), getInstalledPackages(flags), size(), get(i).</summary>
		public T Call<T>(string methodName, params object[] args)
		{
			List<string> packages = UnityHost.InstalledPackages;
			switch (methodName)
			{
				case "getPackageManager":
				case "getInstalledPackages":
					return (T)(object)new AndroidJavaObject(methodName);
				case "size":
					return (T)(object)packages.Count;
				case "get":
					return (T)(object)new AndroidJavaObject(packages[(int)args[0]]);
			}
			throw new System.MissingMethodException(methodName);
		}

		/// <summary>PackageInfo.packageName.</summary>
		public T Get<T>(string fieldName)
		{
			return (T)value;
		}

		/// <summary>Frees the Java reference; the stand-in holds none.</summary>
		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		/// <summary>UnityPlayer.currentActivity.</summary>
		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject(fieldName);
		}
	}
}
