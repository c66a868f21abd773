/*
 * Declares read-write window settings: a full name, three integers and three strings for the
 * minimized, maximized and normal positions.
 */
using System;
namespace MiraLix.MM.Main.Security
{
    // If this interface changes the database also MUST change or nothing will work.
    public interface ImmWindowSettingEntity
    {
        string WindowFullName
        {
            set;
            get;
        }
        int Length
        {
            set;
            get;
        }
        int Flags
        {
            set;
            get;
        }
        int WindowState
        {
            set;
            get;
        }
        /// <summary>
        /// Positions are typed as plain strings, so this interface itself checks no format for
        /// them.
        /// </summary>
        string MinPosition
        {
            set;
            get;
        }
        string MaxPosition
        {
            set;
            get;
        }
        string NormalPosition
        {
            set;
            get;
        }

    }
}
