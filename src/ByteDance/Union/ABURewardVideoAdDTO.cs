#if !UNITY_EDITOR_OSX
namespace ByteDance.Union
{
#if !UNITY_IOS

#if !UNITY_EDITOR
	using UnityEngine;
#endif
	using System;

	public sealed class ABURewardVideoAdDTO : ABUBaseConfigAdDTO
	{
		private bool disposed;

		public string userID;

		public string rewardName;

		public int rewardAmount;

		public string extra;

		public bool isShowDownloadBar;

		public ABURewardVideoAdDTO()
		{
		}

		~ABURewardVideoAdDTO()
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

		public void SetUserID(string userID)
		{
			this.userID = userID;
		}

		public void SetRewardName(string rewardName)
		{
			this.rewardName = rewardName;
		}

		public void SetRewardAmount(int rewardAmount)
		{
			this.rewardAmount = rewardAmount;
		}

		public void SetExtra(string extra)
		{
			this.extra = extra;
		}

		public void SetShowDownloadBar(bool isShowDownloadBar)
		{
			this.isShowDownloadBar = isShowDownloadBar;
		}
	}
#endif
}
#endif
