using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace BrateTro.Helper
{
    public class DiskInfo
    {
        public string SerialNo { get; set; }
    }

    public static class HDInfo
    {
        /// <summary>
        /// The serial numbers of the disk drives (WMI), in drive order. Never empty: with no
        /// readable serial it holds one disk with an empty serial.
        /// </summary>
        public static IEnumerable<DiskInfo> GetDisks()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT Index, SerialNumber FROM Win32_DiskDrive"))
            {
                List<DiskInfo> disks = searcher.Get().Cast<ManagementObject>()
                    .OrderBy(d => Convert.ToInt32(d["Index"]))
                    .Select(d => new DiskInfo { SerialNo = d["SerialNumber"]?.ToString().Trim() })
                    .Where(d => !string.IsNullOrEmpty(d.SerialNo))
                    .ToList();
                if (disks.Count == 0)
                    disks.Add(new DiskInfo { SerialNo = "" });
                return disks;
            }
        }
    }
}
