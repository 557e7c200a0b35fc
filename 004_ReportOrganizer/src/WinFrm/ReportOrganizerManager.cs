using System;
using StringCipher;
using Newtonsoft.Json;
using ReportOrganizer.Model;
using System.Windows.Forms;
using System.Data.Entity;
using System.Management;
using System.Security.Cryptography;

namespace ReportOrganizer.WinFrm
{ 
    #region Controller
    /// <summary>
    /// This class incorporates user wide functions realted to application
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Created eagerly with the manager, so every instance holds its own business-layer link
        /// from construction onward.
        /// </summary>
        private BLL.BusinessLayer businessLayer = new BLL.BusinessLayer();
        /// <summary>
        /// One cipher instance per manager, reused to encrypt and decrypt stored text.
        /// </summary>
        private StringCipher.StringCipher cipher = new StringCipher.StringCipher();
    }

    #endregion
}
