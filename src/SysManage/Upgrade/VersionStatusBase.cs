using System;
namespace obriTro.SysManage.Upgrade
{
	/// <summary>
	/// 版本状态的基类，负责版本的升级
	/// </summary>
	public abstract class VersionStatusBase
	{
		/// <summary>
		/// 版本升级管理类，主要是管理数据库等操作
		/// </summary>
		protected UpgradeVersion m_update;

		/// <summary>
		/// 执行版本升级操作
		/// </summary>
		/// <param name="strVersion">数据库当前版本号</param>
		public abstract bool Upgrade(string strVersion);

		/// <summary>
		/// 判断是否当前版本
		/// </summary>
		/// <param name="strVersion">数据库中当前版本号</param>
		public abstract bool IsThisVersion(string strVersion);

		/// <summary>
		/// 获取更高的版本
		/// </summary>
		public abstract VersionStatusBase UpperVersion();

		/// <summary>
		/// 获取版本号
		/// </summary>
		public abstract string Version
		{
			// Version is read-only, so a step cannot change its version number once it is built.
			get;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected VersionStatusBase(UpgradeVersion upgrade)
		{
			// Each step only stores the shared UpgradeVersion it is given, so every step in one
			// chain works on the same database manager; a null argument is kept as is.
			m_update = upgrade;
		}
    }
}
