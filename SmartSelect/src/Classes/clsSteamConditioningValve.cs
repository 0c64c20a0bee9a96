/*
 * Declares the steam conditioning valve class, which has no members.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using QuaroDor;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect.Classes
{
    class clsSteamConditioningValve
    {
    }
}
