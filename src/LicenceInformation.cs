/*
 * Reads an encrypted licence file from the program's folder, decrypts it into a typed data set,
 * and exposes the first licence row and its option flags as read-only properties. Callers set
 * ProgramId, call Loaded, then read the properties. Without a loaded row, the row-backed
 * properties return fallbacks: 3 users, unlimited records, validity 100 years ahead, and empty
 * strings. Loaded sets IsDemo when the file cannot be read or decrypted, holds no licence row, or
 * has expired.
 */
using System;
using System.IO;
using Cobra.Util;
using System.Windows.Forms;

namespace MiraRix.Licence
{
    public class LicenceInformation
    {
        /// <summary>
        /// Like the other row-backed properties, falls back to a fixed value (0 here) while lrow is
        /// null, that is before Loaded has found a licence row.
        /// </summary>
        public int ProductId
        {
            get
            {
                if (lrow != null)
                {
                    return lrow.ProductId;
                }
                else
                {
                    return 0;
                }
            }
        }

        public string LicenceTo
        {
            get
            {
                if (lrow != null)
                {
                    return lrow.LicenceTo;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string LicenceCode
        {
            get
            {
                if (lrow != null)
                {
                    return lrow.Code;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// A null ValidTo in the row, or no row at all, is reported as today plus 100 years, so
        /// date checks against this property treat the licence as not expiring.
        /// </summary>
        public DateTime ValidTo
        {
            get
            {
                if (lrow != null)
                {
                    if (!lrow.IsValidToNull())
                        return lrow.ValidTo;
                    else
                        return DateTime.Today.AddYears(100);
                }
                else
                {
                    return DateTime.Today.AddYears(100);
                }
            }
        }

        public int MaxUser
        {
            get
            {
                if (lrow != null)
                {
                    return lrow.MaxUser;
                }
                else
                {
                    return 3;
                }
            }
        }

        /// <summary>
        /// A missing row, a null MaxRecord and a negative MaxRecord all mean no limit: a stored -1
        /// is returned as int.MaxValue, while 500 is returned as 500.
        /// </summary>
        public int MaxRecord
        {
            get
            {
                if (lrow != null)
                {
                    if (!lrow.IsMaxRecordNull())
                    {
                        if (lrow.MaxRecord < 0)
                        {
                            return int.MaxValue;
                        }
                        else
                        {
                            return lrow.MaxRecord;
                        }
                    }
                    else
                    {
                        return int.MaxValue;
                    }
                }
                else
                {
                    return int.MaxValue;
                }
            }
        }

        public string ComputerId
        {
            get
            {
                if (lrow != null)
                {
                    return lrow.ComputerId;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #region Private
        /// <summary>
        /// Feature flags start false, and Loaded only ever sets them to true, each from one option
        /// id.
        /// </summary>
        private bool mInvoicing = false;
        private bool mStockManagement = false;
        private bool mCobraContoNet = false;
        private bool mApartHouse = false;
        private bool mIsDemoLicense = false;
        private bool mIsTrayProgram = false;
        private bool mIsDemo = false;
        private bool mIsCostumeerService = false;
        private bool mIsFileBackup = false;
        private bool mIsAttachArchive = false;
        /// <summary>
        /// mProgramId is what ProgramId returns; setProgramId holds the value written to ProgramId
        /// and is only compared during Loaded.
        /// </summary>
        private int mProgramId = 0;
        private int setProgramId = 0;

        /// <summary>
        /// The first row of the Licence table after a successful read; while it is null, the
        /// properties above return their fallbacks.
        /// </summary>
        private LicenceDataSet.LicenceRow lrow = null;
        private LicenceDataSet licenceDataSet = new LicenceDataSet();
        #endregion

        public bool IsInvoicing
        {
            get
            {
                return mInvoicing;
            }
        }

        public bool IsStockManagement
        {
            get
            {
                return mStockManagement;
            }
        }

        public bool IsCobraContoNet
        {
            get
            {
                return mCobraContoNet;
            }
        }

        public bool IsApartHouse
        {
            get
            {
                return mApartHouse;
            }
        }

        public bool IsDemoLicense
        {
            get
            {
                return mIsDemoLicense;
            }
        }

        public bool IsTrayProgram
        {
            get
            {
                return mIsTrayProgram;
            }
        }

        public bool IsDemo
        {
            get
            {
                return mIsDemo;
            }
        }

        public bool IsCostumeerService
        {
            get
            {
                return mIsCostumeerService;
            }
        }
      
		public bool IsFileBackup
        {
            get
            {
                return mIsFileBackup;
            }
        }

        public bool IsAttachArchive
        {
            get
            {
                return mIsAttachArchive;
            }
        }

        /// <summary>
        /// Get and set use different fields: the set value is only the id to look for, and get
        /// returns it once Loaded finds a LicencePrograms row with that id. Setting 5 with program
        /// rows 2 and 5 gives 5; with rows 2 and 3 it stays 0. Set this before calling Loaded.
        /// </summary>
        public int ProgramId
        {
            get
            {
                return mProgramId;
            }
            set
            {
                setProgramId = value;
            }
        }

        /// <summary>
        /// Returns true when the file was read and holds at least one licence row, even if that
        /// licence has expired; on false, lrow keeps whatever it held before.
        /// </summary>
        public bool Loaded()
        {
            string startUpPath = Path.GetDirectoryName(Application.ExecutablePath);
            string decryptedData = string.Empty;
            // Any failure while reading or decrypting, such as a missing Licence.lic next to the
            // executable, is caught as a whole and switches to demo mode.
            try
            {
                string licenceData = File.ReadAllText(startUpPath + "\\Licence.lic");
                decryptedData = StringEncryption.Decrypt(licenceData, "LICENCE_KEY_PLACEHOLDER");
            }
            catch
            {
                mIsDemo = true;
                return false;
            }

            // Clearing all three tables first keeps rows from an earlier call from mixing with the
            // decrypted text that PluginParam.ReadXml then puts into the set.
            licenceDataSet.LicenceOptions.Clear();
            licenceDataSet.LicencePrograms.Clear();
            licenceDataSet.Licence.Clear();
            PluginParam.ReadXml(licenceDataSet, decryptedData);

            if (licenceDataSet.Licence.Rows.Count == 0)
            {
                mIsDemo = true;
                return false;
            }
            //只处理第一行的权限信息
            lrow = (LicenceDataSet.LicenceRow)licenceDataSet.Licence.Rows[0];

            // The first exact match ends the search; with no match, mProgramId keeps its previous
            // value.
            foreach (LicenceDataSet.LicenceProgramsRow pgrow in licenceDataSet.LicencePrograms.Rows)
            {
                //找出来的一定要相等
                if (setProgramId == pgrow.ProgramId)
                {
                    mProgramId = pgrow.ProgramId;
                    break;
                }
            }

            foreach (LicenceDataSet.LicenceOptionsRow orow in licenceDataSet.LicenceOptions.Rows)
            {
                // Option ids outside 1 to 8 are ignored, and a repeated id just sets the same flag
                // again.
                switch (orow.OptionId)
                {
                    case 1:
                        mInvoicing = true;
                        break;
                    case 2:
                        mStockManagement = true;
                        break;
                    case 3:
                        mCobraContoNet = true;
                        break;
                    case 4:
                        mApartHouse = true;
                        break;
                    case 5:
                        mIsTrayProgram = true;
                        break;
                    case 6:
                        mIsCostumeerService = true;
                        break;
                    case 7:
                        mIsFileBackup = true;
                        break;
                    case 8:
                        mIsAttachArchive = true;
                        break;
                }
            }

            // Substring(1, 2) takes the second and third characters, so the code needs at least
            // three characters; a code such as "A-9..." marks a demo licence.
            if (lrow.Code.Substring(1, 2) == "-9")
            {
                mIsDemoLicense = true;
            }

            // An expired licence switches to demo mode, but Loaded still returns true; a ValidTo
            // equal to today is not yet expired.
            if (!lrow.IsValidToNull())
            {
                if (lrow.ValidTo < DateTime.Today)
                    mIsDemo = true;
            }
            return true;
        }
    }
}
