#if !UNITY_EDITOR_OSX
namespace ByteDance.Union
{
#if !UNITY_IOS
    using System;
#if !UNITY_EDITOR
	using UnityEngine;
#endif

	public sealed class ABUNativeBannerAdDTO : ABUBaseConfigAdDTO
	{
		public ABUNativeBannerAdDTO()
		{
		}

#region IDisposable implementation
private bool disposed;
		~ABUNativeBannerAdDTO()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public void Dispose(bool disposing)
		{
			if (disposed)
				return;

			disposed = true;
		}
#endregion
	}
#endif
}
#endif
