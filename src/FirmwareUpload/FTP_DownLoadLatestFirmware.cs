/*
 * Finds and fetches the newest firmware for a hardware revision from a fixed FTP server, using an
 * anonymous login. FTP_IsFirmwareAvailable lists the server's root directory, hands the names to
 * FirmwareFilesPair to pick the highest-version file that has an MD5 companion, and caches that
 * choice in FirmwareFileVersionInfo. DownLoadLatest uses the cached choice, or first runs the
 * lookup when nothing is cached. It then downloads the firmware file and its MD5 file into the
 * destination folder.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

namespace DeraggerSoftware.FirmwareUpload
{
    public class FTP_DownLoadLatestFirmware
    {
        const string FTP_SERVER = "ftp://ftp.firmware-vendor.example";
        const string ANONYMOUS_LOGIN = "anonymous@firmware-vendor.example";
        /// <summary>
        /// Null until a lookup succeeds. Once set, DownLoadLatest reuses it without checking
        /// hwRevision again.
        /// </summary>
        public FirmwareFileVersionInfo FirmwareFileVersionInfo { get; set; }

        public FTP_DownLoadLatestFirmware()
        {
            FirmwareFileVersionInfo = null;
        }

        /// <summary>
        /// Returns true only when the listing downloads and FirmwareFilesPair finds a matching
        /// pair. Any exception returns false without clearing a choice cached earlier.
        /// </summary>
        public bool FTP_IsFirmwareAvailable(int hwRevision)
        {
            bool isFirmware = false;
            try
            {
                FtpWebRequest listRequest = (FtpWebRequest)WebRequest.Create(FTP_SERVER);
                // ListDirectory returns bare names, one per line, which are the strings
                // FirmwareFilesPair compares.
                listRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                listRequest.Credentials = new NetworkCredential(ANONYMOUS_LOGIN, "xyz");
                FtpWebResponse listResponse = (FtpWebResponse)listRequest.GetResponse();

                Stream responseStream = listResponse.GetResponseStream();
                StreamReader responseStreamReader = new StreamReader(responseStream);

                List<string> files = new List<string>();
                while (!responseStreamReader.EndOfStream)
                {
                    string line = responseStreamReader.ReadLine();
                    files.Add(line);
                }
                responseStreamReader.Close();
                listResponse.Close();

                // Overwrites the cache even with null, so a listing with no valid pair clears an
                // earlier choice.
                FirmwareFilesPair firmwareFilesPair = new FirmwareFilesPair(files, hwRevision);
                FirmwareFileVersionInfo = firmwareFilesPair.FirmwareFileVersionInfo;
                if (FirmwareFileVersionInfo != null)
                {
                    isFirmware = true;
                }
            }
            catch (Exception)
            {
                isFirmware = false;
            }
            return isFirmware;
        }

        /// <summary>
        /// Returns true only after both files have been copied to the end. An exception in either
        /// transfer returns false, and a file already opened with FileMode.Create stays on disk
        /// with whatever was written.
        /// </summary>
        public bool DownLoadLatest(string DestinationFolder, int hwRevision)
        {
            bool ok = false;
            try
            {
                // The lookup's return value is ignored; the null check below decides what happens.
                if (FirmwareFileVersionInfo == null)
                {
                    FTP_IsFirmwareAvailable(hwRevision);
                }
                if (FirmwareFileVersionInfo != null)
                {
                    string url = FTP_SERVER + "/" + FirmwareFileVersionInfo.FileName;
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
                    request.Credentials = new NetworkCredential(ANONYMOUS_LOGIN, "xyz");
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    // Binary mode transfers the bytes unchanged.
                    request.UseBinary = true;
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    Stream responsStream = response.GetResponseStream();
                    // Copies at most 2048 bytes per read until Read returns 0 at the end of the
                    // stream. With full reads, a 5000-byte file takes reads of 2048, 2048 and 904
                    // bytes, then 0.
                    byte[] buffer = new byte[2048];
                    // The path is the folder, a slash and the server file name; an existing file
                    // of that name is replaced.
                    string filePath = DestinationFolder + "/" + FirmwareFileVersionInfo.FileName;
                    FileStream fileStream = new FileStream(filePath, FileMode.Create);
                    int readCount = responsStream.Read(buffer, 0, buffer.Length);
                    while (readCount > 0)
                    {
                        fileStream.Write(buffer, 0, readCount);
                        readCount = responsStream.Read(buffer, 0, buffer.Length);
                    }
                    string strStatus = string.Empty;
                    strStatus = response.StatusDescription;
                    response.Close();
                    fileStream.Close();
                    responsStream.Close();

                    // Same transfer for the MD5 companion that FirmwareFilesPair named.
                    url = FTP_SERVER + "/" + FirmwareFileVersionInfo.MD5FileName;
                    request = (FtpWebRequest)WebRequest.Create(url);
                    request.Credentials = new NetworkCredential(ANONYMOUS_LOGIN, "xyz");
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    request.UseBinary = true;
                    response = (FtpWebResponse)request.GetResponse();
                    responsStream = response.GetResponseStream();
                    buffer = new byte[2048];
                    filePath = DestinationFolder + "/" + FirmwareFileVersionInfo.MD5FileName;
                    fileStream = new FileStream(filePath, FileMode.Create);
                    readCount = responsStream.Read(buffer, 0, buffer.Length);
                    while (readCount > 0)
                    {
                        fileStream.Write(buffer, 0, readCount);
                        readCount = responsStream.Read(buffer, 0, buffer.Length);
                    }
                    strStatus = string.Empty;
                    strStatus = response.StatusDescription;
                    response.Close();
                    fileStream.Close();
                    responsStream.Close();
                    ok = true;
                }
                else
                {
                    ok = false;
                }
            }
            catch(Exception)
            {
                ok = false;
            }
            return ok;
        }
    }
}
