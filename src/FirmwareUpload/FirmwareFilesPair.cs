/*
 * Picks the newest usable firmware from an FTP listing. A name counts only if
 * FirmwareFileVersionInfo parses it as valid for hwRevision and the listing also holds the same
 * name with .galnozo_2 replaced by .md5_2. The result is the version with the highest Major, Minor
 * and Micro, or null when no pair exists.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace DeraggerSoftware.FirmwareUpload
{
    public class FirmwareFilesPair
    {
        public FirmwareFileVersionInfo FirmwareFileVersionInfo { get; set; }

        public FirmwareFilesPair(List<string> files, int hwRevision)
        {
            FirmwareFileVersionInfo = null;

            List<FirmwareFileVersionInfo> filesPairs = new List<FirmwareFileVersionInfo>();
            foreach(string filename in files)
            {
                FirmwareFileVersionInfo firmwareFileVersionInfo = new FirmwareFileVersionInfo(filename, hwRevision);
                if (firmwareFileVersionInfo.IsValid)
                {
                    // Replace changes every occurrence of the substring. The inner loop needs an
                    // exact match and stops at the first one.
                    string md5Filename = firmwareFileVersionInfo.FileName.Replace(".galnozo_2", ".md5_2");
                    foreach(string filename_2 in files)
                    {
                        if (md5Filename == filename_2)
                        {
                            firmwareFileVersionInfo.MD5FileName = md5Filename;
                            filesPairs.Add(firmwareFileVersionInfo);
                            break;
                        }
                    }
                }
            }

            List<FirmwareFileVersionInfo> sortedFirmwareFileVersionInfo = null;
            if (filesPairs.Count > 0)
            {
                // OrderBy and ThenBy sort ascending and keep listing order for ties, so the last
                // element holds the highest version, and among equal versions the one listed last.
                sortedFirmwareFileVersionInfo = filesPairs.OrderBy(fw => fw.Version.Major)
                                                          .ThenBy(fw => fw.Version.Minor)
                                                          .ThenBy(fw => fw.Version.Micro).ToList();
                int len = sortedFirmwareFileVersionInfo.Count();
                if(len > 0)
                    FirmwareFileVersionInfo = sortedFirmwareFileVersionInfo[len - 1];
            }
        }
    }
}
