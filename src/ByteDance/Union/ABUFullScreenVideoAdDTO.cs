#if !UNITY_EDITOR_OSX
namespace ByteDance.Union
{
#if !UNITY_IOS

#if !UNITY_EDITOR
	using UnityEngine;
#endif
	using System;

	public sealed class ABUFullScreenVideoAdDTO : ABUBaseConfigAdDTO
	{
		private bool disposed;

		public void SetFullScreenVideoAdInteractionListener(ABUFullScreenVideoAdInteractionCallback listener)
		{
#if !UNITY_EDITOR && UNITY_ANDROID
			this.JavaObject.Call("setFullScreenVideoAdInteractionListener", listener);
#endif
		}

		public void SetDownloadListener(ABUAppDownloadCallback listener)
		{
			
		}
		
		public ABUFullScreenVideoAdDTO()
		{
		}

		public const int DEFAULT_EXPECTED_IMAGE_WIDTH = 1080;
		public const int DEFAULT_EXPECTED_IMAGE_HEIGHT = 1920;
#region IDisposable implementation
		~ABUFullScreenVideoAdDTO()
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
