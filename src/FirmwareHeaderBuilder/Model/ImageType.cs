/*
 * Holds a fixed set of firmware image types, each pairing an index, a display text, a four-byte
 * code and the file filter for choosing its source file. The static instances are created once
 * with the class, and List and ListText yield them in the same order, so position i in either
 * sequence refers to the same type. Parse looks an instance up by its index by walking List. The
 * index values 0 to 23 match each instance's position in List, and each one is unique, so the
 * lookup finds at most one match.
 */
using System;
using System.Collections.Generic; 

namespace FirmwareHeaderBuilder.Model
{
    public class ImageType
    {
        /// <summary>
        /// Within each group the last code byte counts up by one, and the first byte is shared by
        /// the whole group: 0x10 here, and 0x20 and 0x30 in the groups further down.
        /// </summary>
        public static ImageType CSU30_Bootloader = new ImageType(0,    "CSU 3.0 bootloader (uboot)", new byte[] { 0x10, 00, 00, 0x01 }, OpenDialogFilter.ALL);
        public static ImageType CSU30_KernelConfig = new ImageType(1,  "CSU 3.0 kernel configuration (dtb)", new byte[] { 0x10, 00, 00, 0x02 }, OpenDialogFilter.DTB);
        public static ImageType CSU30_KernelImage = new ImageType(2,   "CSU 3.0 kernel image (zImage)", new byte[] { 0x10, 00, 00, 0x03 }, OpenDialogFilter.ALL);
        public static ImageType CSU30_RootFileSystem = new ImageType(3, "CSU 3.0 root file system", new byte[] { 0x10, 00, 00, 0x04 }, OpenDialogFilter.ALL);
        public static ImageType CSU30_UserConfig = new ImageType(4,    "CSU 3.0 user configuration (bin)", new byte[] { 0x10, 00, 00, 0x05 }, OpenDialogFilter.BIN);
        
        public static ImageType CSU30_PrimaryController = new ImageType(5, "CSU 3.0 primary controller", new byte[] { 0x10, 00, 00, 0x06}, OpenDialogFilter.ALL);
        public static ImageType CSU30_CCS_BoardBootloader = new ImageType(6, "CSU 3.0 CCS board bootloader (uboot)", new byte[] { 0x10, 00, 00, 0x07}, OpenDialogFilter.ALL);
        public static ImageType CSU30_CCS_BoardKernelConfig = new ImageType(7, "CSU 3.0 CCS board kernel configuration (dtb)", new byte[] { 0x10, 00, 00, 0x08 }, OpenDialogFilter.DTB);
        public static ImageType CSU30_CCS_BoardKernelImage = new ImageType(8, "CSU 3.0 CCS board kernel image (zImage)", new byte[] { 0x10, 00, 00, 0x09 }, OpenDialogFilter.ALL);
        public static ImageType CSU30_CCS_BoardFileSystem = new ImageType(9, "CSU 3.0 CCS board file system (ramdisk.gz)", new byte[] { 0x10, 00, 00, 0x0A}, OpenDialogFilter.GZ);
        public static ImageType CSU30_CAHdeMO_Board = new ImageType(10, "CSU 3.0 CAHdeMO board", new byte[] { 0x10, 00, 00, 0x0B}, OpenDialogFilter.HEX);
        public static ImageType CSU30_GB_Board = new ImageType(11, "CSU 3.0 GB board", new byte[] { 0x10, 00, 00, 0x0C }, OpenDialogFilter.HEX);
        public static ImageType RelayControlBoard = new ImageType(12, "Relay control board", new byte[] { 0x10, 00, 00, 0x0D }, OpenDialogFilter.HEX);
        public static ImageType FanControlBoard = new ImageType(13, "Fan control board", new byte[] { 0x10, 00, 00, 0x0E}, OpenDialogFilter.HEX);
        public static ImageType LCM = new ImageType(14, "LCM", new byte[] { 0x10, 00, 00, 0x0F }, OpenDialogFilter.HEX);
        public static ImageType Infy_PFC_PrimaryController = new ImageType(15, "Infy PFC primary controller", new byte[] { 0x10, 00, 00, 0x10}, OpenDialogFilter.HEX);
        public static ImageType Infy_DD_SecondaryController = new ImageType(16, "Infy DD secondary controller", new byte[] { 0x10, 00, 00, 0x11}, OpenDialogFilter.HEX);
        public static ImageType F950_PSU_PrimaryController = new ImageType(17, "F950 PSU primary controller", new byte[] { 0x10, 00, 00, 0x12}, OpenDialogFilter.HEX);
        public static ImageType F950_PSU_SecondaryController = new ImageType(18, "F950 PSU secondary controller", new byte[] { 0x10, 00, 00, 0x13}, OpenDialogFilter.HEX);
        public static ImageType LED_control_board = new ImageType(19, "LED control board", new byte[] { 0x10, 00, 00, 0x14}, OpenDialogFilter.HEX);
        
        /// <summary>
        /// 0x020 is simply the hex literal 0x20, so this group's first code byte is 0x20.
        /// </summary>
        public static ImageType AC_CordSetController = new ImageType(20, "AC cord set controller", new byte[] { 0x020, 00, 00, 0x01 }, OpenDialogFilter.HEX);
        public static ImageType AC_WallMountController = new ImageType(21, "AC wall-mount (low-end) controller", new byte[] { 0x020, 00, 00, 0x02 }, OpenDialogFilter.HEX);

        public static ImageType BMS_CMU = new ImageType(22, "CMU in BMS", new byte[] { 0x030, 00, 00, 0x01 }, OpenDialogFilter.HEX);
        public static ImageType BMS_BMU = new ImageType(23, "BMU in BMS", new byte[] { 0x030, 00, 00, 0x02 }, OpenDialogFilter.HEX);

        /// <summary>
        /// Only instances yielded here can be found by Parse, so a new type declared above must
        /// also be added here to be reachable by its index.
        /// </summary>
        public static IEnumerable<ImageType> List
        {
            // Each enumeration runs the iterator again and returns the same shared static
            // instances rather than new objects.
            get
            {
                yield return CSU30_Bootloader;
                yield return CSU30_KernelConfig;
                yield return CSU30_KernelImage;
                yield return CSU30_RootFileSystem;
                yield return CSU30_UserConfig;

                yield return CSU30_PrimaryController;
                yield return CSU30_CCS_BoardBootloader;
                yield return CSU30_CCS_BoardKernelConfig;
                yield return CSU30_CCS_BoardKernelImage;
                yield return CSU30_CCS_BoardFileSystem;
                yield return CSU30_CAHdeMO_Board;
                yield return CSU30_GB_Board;
                yield return RelayControlBoard;
                yield return FanControlBoard;
                yield return LCM;
                yield return Infy_PFC_PrimaryController;
                yield return Infy_DD_SecondaryController;
                yield return F950_PSU_PrimaryController;
                yield return F950_PSU_SecondaryController;
                yield return LED_control_board;

                yield return AC_CordSetController;
                yield return AC_WallMountController;

                yield return BMS_CMU;
                yield return BMS_BMU;
            }
        }

        /// <summary>
        /// Yields the Text values in the same order as List, so index i in this sequence names the
        /// type at index i of List. A type added to List has to be added here at the same position
        /// to keep the two in step.
        /// </summary>
        public static IEnumerable<string> ListText
        {
            get
            {
                yield return CSU30_Bootloader.Text;
                yield return CSU30_KernelConfig.Text;
                yield return CSU30_KernelImage.Text;
                yield return CSU30_RootFileSystem.Text;
                yield return CSU30_UserConfig.Text;
                yield return CSU30_PrimaryController.Text;
                yield return CSU30_CCS_BoardBootloader.Text;
                yield return CSU30_CCS_BoardKernelConfig.Text;
                yield return CSU30_CCS_BoardKernelImage.Text;
                yield return CSU30_CCS_BoardFileSystem.Text;
                yield return CSU30_CAHdeMO_Board.Text;
                yield return CSU30_GB_Board.Text;
                yield return RelayControlBoard.Text;
                yield return FanControlBoard.Text;
                yield return LCM.Text;
                yield return Infy_PFC_PrimaryController.Text;
                yield return Infy_DD_SecondaryController.Text;
                yield return F950_PSU_PrimaryController.Text;
                yield return F950_PSU_SecondaryController.Text;
                yield return LED_control_board.Text;

                yield return AC_CordSetController.Text;
                yield return AC_WallMountController.Text;

                yield return BMS_CMU.Text;
                yield return BMS_BMU.Text;
            }
        }

        /// <summary>
        /// Setters are internal, so code outside this assembly can read these properties but cannot
        /// reassign them.
        /// </summary>
        public ushort Index { get; internal set; }
        public string Text { get; internal set; }
        /// <summary>
        /// Holds the array passed to the constructor as is, so a caller holding that reference sees
        /// any change made to its bytes.
        /// </summary>
        public byte[] CodeArray { get; internal set; }
        public OpenDialogFilter Filter { get; internal set; }
        /// <summary>
        /// Stores the arguments as given without checking them, so a null text, code or filter is
        /// kept unchanged.
        /// </summary>
        public ImageType(ushort index, string text, byte[] code, OpenDialogFilter filter)
        {
            Index = index;
            Text = text;
            CodeArray = code;
            Filter = filter;
        }

        /// <summary>
        /// Does a linear search through List and returns the first type whose Index equals the
        /// argument. For example, Parse(12) returns RelayControlBoard and Parse(24) returns null.
        /// Unlike OpenDialogFilter.Parse, a miss gives null instead of an exception, so callers
        /// must check the result.
        /// </summary>
        public static ImageType Parse(ushort index)
        {
            foreach (var item in List)
            {
                if (item.Index == index)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
