/*
 * Stores, reads, lists and deletes named values under one registry subkey, given by Key, beneath
 * the root key MainKey. Every method opens that subkey again on each call, so nothing is cached
 * between calls. Callers set KeyName before reading or writing, because it has no default. The
 * boolean methods record their outcome in Success and also return it. Failures are caught and
 * shown to the user in a message box instead of being thrown, so callers only see a false result,
 * an empty string or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SmartSelect.Classes
{
    class clsMruMenu
    {
        #region Class Local Variables
        /// <summary>
        /// The root that Key is resolved beneath, which defaults to the current user hive.
        /// </summary>
        private RegistryKey _mainKey = Registry.CurrentUser;
        private string _keyName;
        /// <summary>
        /// The relative path opened under MainKey by every method. The verbatim string keeps each
        /// backslash as a path separator, not an escape.
        /// </summary>
        private string _key = @"SOFTWARE\RendaFen\MRU";
        /// <summary>
        /// Holds the outcome of the last create, write or delete call. The read and list methods
        /// leave it unchanged.
        /// </summary>
        private bool _success;
        #endregion

        #region Class Properties
        public RegistryKey MainKey
        {
            get { return _mainKey; }
            set { _mainKey = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string KeyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }

        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// Opens the subkey writable, fetches the value named KeyName, passes the raw object back
        /// through nameValue and returns its text. If the subkey is missing, the thrown exception
        /// lands in the catch, so the user sees a message and an empty string comes back. The same
        /// happens when the value is absent, since GetValue then yields null and ToString throws.
        /// </summary>
        public string ReadRegistryValue(ref object nameValue)
        {
            RegistryKey subKey;
            string sValue = string.Empty;
            try
            {
                subKey = _mainKey.OpenSubKey(_key, true);
                if (subKey == null)
                    throw new Exception("The Registry SubKey provided doesnt exist!"); //return empty string
                else
                {
                    nameValue = subKey.GetValue(_keyName); //retrieves the value of the key
                    sValue = nameValue.ToString();
                }
            }
            catch (Exception ex)
            { frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); }
            return sValue; //return empty string or value retrieved
        }

        //Creates a subkey within the main provided one
        public bool CreateRegistrySubKey()
        {
            try
            {
                // CreateSubKey opens the key if it already exists, so calling this twice still
                // reports true.
                _mainKey.CreateSubKey(_key);
                _success = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                _success = false;
            }
            return _success;
        }

        public bool WriteSubKeyValue(object oNameValue, RegistryValueKind RegType)
        {
            try
            {
                RegistryKey subKey = _mainKey.OpenSubKey(_key, true);
                // A missing subkey is created rather than reported, so a first write where nothing
                // exists yet still succeeds.
                if (subKey == null)  //can and have to create the a new one
                    subKey = _mainKey.CreateSubKey(_key, RegistryKeyPermissionCheck.Default);
                // RegType decides the stored kind. A value that doesn't fit it, such as text for
                // DWord, throws and is reported through the catch with false.
                subKey.SetValue(_keyName, oNameValue, RegType);//writes value to subkey, parameters are the name and value
                _success = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                _success = false;
            }
            return _success;
        }

        /// <summary>
        /// Deletes the value named by sValue, not KeyName. A missing subkey or a missing value both
        /// end in the message box and false.
        /// </summary>
        public bool DeleteRegistrySubKeyValue(string sValue) //removes the value provided from the subkey
        {
            try
            {
                RegistryKey key = _mainKey.OpenSubKey(_key, true);
                if (key != null)
                {
                    key.DeleteValue(sValue);
                    _success = true;
                }
                else
                {
                    _success = false;
                    throw new Exception("The SubKey provided doesn't exist. Please check your entry and try again.");
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                _success = false;
            }
            return _success;
        }

        public bool DeleteRegistrySubKey() //removes the provided subkey
        {
            try
            {
                // The subkey is opened only to test that it exists, and the deletion itself goes
                // through MainKey.
                RegistryKey subKey = _mainKey.OpenSubKey(_key, true);
                if (subKey != null)
                {
                    // DeleteSubKey refuses a key that still has child subkeys, and that failure is
                    // reported like any other with false.
                    MainKey.DeleteSubKey(_key, true);
                    _success = true;
                }
                else
                {
                    _success = false;
                    throw new Exception("The SubKey provided doesn't exist. Please check your entry and try again.");
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                _success = false;
            }
            return _success;
        }

        /// <summary>
        /// Opens the subkey read-only and copies the names of the keys directly beneath it. If the
        /// subkey is missing or the listing fails, it shows a message and returns an empty list.
        /// </summary>
        public List<string> GetAllChildSubKeys()
        {
            RegistryKey subKey;
            List<string> strArray = new List<string>();
            try
            {
                subKey = _mainKey.OpenSubKey(_key);
                if (subKey != null)
                {
                    foreach (string name in subKey.GetSubKeyNames()) /* GetSubKeyNames() returns a list of the keys, do a for each statement to get */
                    {               /* the specific value/name, then write it to the array */
                        strArray.Add(name);
                    }
                }
                else
                    throw new Exception("The SubKey provided doesn't exist. Please check your entry and try again.");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strArray;
        }

        /// <summary>
        /// Lists the value names stored in the subkey. The subkey is created first when missing, so
        /// a first run yields an empty list instead of an error.
        /// </summary>
        public List<string> GetAllValueNames()
        {
            RegistryKey subKey;
            List<string> strArray = new List<string>();
            try
            {
                subKey = _mainKey.OpenSubKey(_key);
                if (subKey == null)//Create sub key
                {
                    CreateRegistrySubKey();
                }

                // Reopened after the create attempt. If creation failed, the key is still null,
                // and the throw below shows a second message after CreateRegistrySubKey's own.
                subKey = _mainKey.OpenSubKey(_key);
                if (subKey != null)
                {
                    foreach (string name in subKey.GetValueNames()) /* GetValueNames() returns a list of the value names, do a for each statement to get */
                    {               /* the specific name, then write it to the array */
                        strArray.Add(name);
                    }
                }
                else
                    throw new Exception("The SubKey provided doesn't exist. Please check your entry and try again.");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strArray;
        }
        #endregion
    }
}
