/*
 * Passes through version 2.42 of the upgrade chain without changing any data: even when the stored
 * version is 2.42 it does nothing, and in every case it sets the upgrader's status to the shared
 * 2.43 instance and returns true.
 */
using System;

using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_42 : VersionStatusBase
	{
		//三级状态机，每个版本有一个实例
		protected static VersionStatusBase m_status = null;
        //
        //2017.7.27
        //2.51版更新
        //
        protected VersionStatus_2_42( UpgradeVersion upgrade )
			: base( upgrade )
		{
		}
		
		override public bool Upgrade( string strVersion )
		{
			if( IsThisVersion( strVersion ) )
			{
			}
			
			//下一个版本状态对象
			m_update.SetStatus( UpperVersion() );
			//
			return true;
		}
		//获取本状态对象的实例	
		static public VersionStatusBase GetInstance( UpgradeVersion upgrade )
		{
			// Created once on the first call; the upgrader passed on later calls is ignored.
			if( m_status == null )
			{
				m_status = new VersionStatus_2_42( upgrade );
			}
			return m_status;
		}
		//判断是否本版本
		public override bool IsThisVersion( string strVersion )
		{
			return strVersion == this.Version;
		}
		//下一个版本
		public override VersionStatusBase UpperVersion()
		{
			return VersionStatus_2_43.GetInstance( m_update );
		}
		//本版本的字符串
		public override string Version { get { return "2.42"; } }
	}
}
