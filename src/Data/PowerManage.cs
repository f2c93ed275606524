/*
 * Keeps one on/off flag per PowerType value except None, and converts the flags to and from a
 * '#'-separated string of integer codes and a DataTable. Init builds the dictionary with every
 * flag false, and SetPowerConfig then replaces all flags from a string. IsAdmin overrides every
 * lookup in HasPower. GetPowerConfig produces a string that SetPowerConfig can read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace obriTro.Data
{
    public class PowerManage
    {
        private bool _isAdmin;
        private Dictionary<PowerType, bool> _powerDict;

        public PowerManage(string strPowerConfig)
        {
            Init();
            SetPowerConfig(strPowerConfig);
        }

        public PowerManage()
        {
            Init();
        }

        protected void Init()
        {
            _powerDict = new Dictionary<PowerType, bool>();

            RefreshDict();
        }

        /// <summary>
        /// Resets every flag to false. Removing None afterwards keeps it out of the config string
        /// and the table.
        /// </summary>
        protected void RefreshDict()
        {
            //刷新权限Dictionary
            _powerDict.Clear();
            PowerType[] array;
            array = (PowerType[])Enum.GetValues(typeof(PowerType));
            foreach (PowerType ptType in array)
            {
                _powerDict.Add(ptType, false);
            }
            _powerDict.Remove(PowerType.None);
        }

        public bool IsAdmin
        {
            get { return _isAdmin; }
            set { _isAdmin = value; }
        }

        public bool HasPower(PowerType ptType)
        {
            if (_isAdmin)
                return true;
            // None has no entry, so asking for it throws KeyNotFoundException unless the user is
            // an admin.
            return _powerDict[ptType];
        }

        /// <summary>
        /// Clears all flags first, then enables each code that parses as an int and exists in the
        /// dictionary. For example, "101#x#205" enables 101 and 205 if they are defined and skips
        /// "x". An empty string leaves every flag off.
        /// </summary>
        public void SetPowerConfig(string strPowerConfig)
        {
            RefreshDict();
            string[] arr = strPowerConfig.Split('#');

            int iPower;
            PowerType ptType;
            foreach (string strPower in arr)
            {
                if (!int.TryParse(strPower, out iPower))
                    continue;
                ptType = (PowerType)iPower;
                if (!_powerDict.ContainsKey(ptType))
                    continue;
                _powerDict[ptType] = true;
            }
        }

        /// <summary>
        /// Writes each enabled code followed by '#' and then drops the last '#'. With 101 and 205
        /// enabled this gives "101#205"; with none enabled it gives "".
        /// </summary>
        public string GetPowerConfig()
        {
            StringBuilder sb = new StringBuilder(2000);
            foreach (var item in _powerDict)
            {
                if (!item.Value)
                    continue;
                sb.AppendFormat("{0}#", (int)item.Key);
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Adds one row per flag. The group is the code divided by 100 using integer division, so
        /// 205 gives 2. The code text is the enum name after its first '_', or the whole name if
        /// there is no '_'.
        /// </summary>
        public DataTable GetPowerTable()
        {
            DataTable dtPower = new DataTable();
            dtPower.Columns.Add("权限", typeof(int));
            dtPower.Columns.Add("所属权限组", typeof(int));
            dtPower.Columns.Add("权限代码", typeof(string));
            dtPower.Columns.Add("值", typeof(bool));
            string strGroup;
            foreach (var item in _powerDict)
            {
                DataRow dr = dtPower.NewRow();
                dr["权限"] = item.Key;
                strGroup = item.Key.ToString();
                dr["权限代码"] = strGroup.Substring(strGroup.IndexOf('_') + 1);
                dr["所属权限组"] = (int)item.Key / 100;
                dr["值"] = item.Value;
                dtPower.Rows.Add(dr);
            }
            return dtPower;
        }

        /// <summary>
        /// Unlike SetPowerConfig, this does not reset the flags first, so flags without a row keep
        /// their current value. The indexer also adds any code that has no entry yet.
        /// </summary>
        public void SetPowerTable(DataTable dtPower)
        {
            foreach (DataRow dr in dtPower.Rows)
            {
                _powerDict[(PowerType)(int)dr["权限"]] = (bool)dr["值"];
            }
        }

        /// <summary>
        /// Assigning through the indexer adds the key if it is missing, so this also works for
        /// codes that RefreshDict left out.
        /// </summary>
        public void AddPower(PowerType ptType)
        {
            _powerDict[ptType] = true;
        }

        public void RemovePower(PowerType ptType)
        {
            _powerDict[ptType] = false;
        }
    }
}
