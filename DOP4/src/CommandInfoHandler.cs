using System;
using System.Collections.Generic;
using System.IO;

namespace DOP4
{
    /// <summary>
    /// Holds the command and device tables. They ship in the Tables folder beside the program, one
    /// text file per table: a header line, then one row per line with the fields separated by ';'.
    /// DeviceInfo rows with ID "*" hold the command ranges for every device.
    /// </summary>
    public class CommandInfoHandler
    {
        private const string m_TablesFolder = "Tables";
        private const char m_FieldSeparator = ';';
        private const string m_AnyDeviceId = "*";

        private List<CommandInfo>  m_CommandInfoList  = new List<CommandInfo>();
        private List<DeviceInfo>   m_DeviceInfoList   = new List<DeviceInfo>();
        private List<CommandGroup> m_CommandGroupList = new List<CommandGroup>();
        private List<HardwareInfo> m_HardwareInfoList = new List<HardwareInfo>();
        private List<CanIndexInfo> m_CanIndexInfoList = new List<CanIndexInfo>();


        /****************************************************************************************/
        /*  loads all tables, false when a file is missing or a row is too short                */
        /****************************************************************************************/
        public bool InitInfoLists()
        {
            try
            {
                foreach (string[] row in ReadTable("CommandInfo.txt"))
                    m_CommandInfoList.Add(new CommandInfo(row));
                foreach (string[] row in ReadTable("DeviceInfo.txt"))
                    m_DeviceInfoList.Add(new DeviceInfo(row));
                foreach (string[] row in ReadTable("CommandGroup.txt"))
                    m_CommandGroupList.Add(new CommandGroup(row));
                foreach (string[] row in ReadTable("HardwareInfo.txt"))
                    m_HardwareInfoList.Add(new HardwareInfo(row));
                foreach (string[] row in ReadTable("CanIndexInfo.txt"))
                    m_CanIndexInfoList.Add(new CanIndexInfo(row));

                return (m_CommandInfoList.Count > 0) && (m_DeviceInfoList.Count > 0);
            }
            catch
            {
                return false;
            }
        }


        /****************************************************************************************/
        private static List<string[]> ReadTable(string fileName)
        {
            List<string[]> rows = new List<string[]>();
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, m_TablesFolder, fileName));

            // Line 0 is the header
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() != "")
                    rows.Add(lines[i].Split(m_FieldSeparator));
            }
            return rows;
        }


        /****************************************************************************************/
        /*  finds a command by its COM command; MinValue/MaxValue come from the device's row,   */
        /*  else from the row for every device                                                  */
        /****************************************************************************************/
        public bool GetCommandInfo(string deviceId, string comCmd, out CommandInfo commandInfo)
        {
            int index = m_CommandInfoList.FindIndex(c => c.COMCmd == comCmd);
            if (index < 0)
            {
                commandInfo = new CommandInfo();
                return false;
            }
            commandInfo = m_CommandInfoList[index];

            index = m_DeviceInfoList.FindIndex(d => d.ID == deviceId && d.COMCmd == comCmd);
            if (index < 0)
                index = m_DeviceInfoList.FindIndex(d => d.ID == m_AnyDeviceId && d.COMCmd == comCmd);
            if (index >= 0)
            {
                commandInfo.MinValue = m_DeviceInfoList[index].Min;
                commandInfo.MaxValue = m_DeviceInfoList[index].Max;
            }
            return true;
        }


        /****************************************************************************************/
        /*  the commands a save command (SaveCmd, e.g. WP) keeps in the module                  */
        /****************************************************************************************/
        public List<CommandInfo> GetSaveCommandInfoList()
        {
            return m_CommandInfoList.FindAll(c => c.SaveCmd != "");
        }

        /****************************************************************************************/
        /*  the CANopen object of a COM command                                                  */
        /****************************************************************************************/
        public bool GetCanIndexInfo(string comCmd, out CanIndexInfo canIndexInfo)
        {
            int index = m_CanIndexInfoList.FindIndex(c => c.ComCmd == comCmd);
            canIndexInfo = (index < 0) ? new CanIndexInfo() : m_CanIndexInfoList[index];
            return index >= 0;
        }


        /****************************************************************************************/
        /*  the commands of a device with their ranges; a command that DeviceInfo names only    */
        /*  for other devices does not apply to it                                              */
        /****************************************************************************************/
        public List<CommandInfo> GetDeviceCommands(string deviceId)
        {
            List<CommandInfo> commands = new List<CommandInfo>();
            CommandInfo commandInfo;

            foreach (CommandInfo command in m_CommandInfoList)
            {
                if (!m_DeviceInfoList.Exists(d => d.COMCmd == command.COMCmd) ||
                    m_DeviceInfoList.Exists(d => d.COMCmd == command.COMCmd && (d.ID == deviceId || d.ID == m_AnyDeviceId)))
                {
                    GetCommandInfo(deviceId, command.COMCmd, out commandInfo);
                    commands.Add(commandInfo);
                }
            }
            return commands;
        }


        /****************************************************************************************/
        /*  colour name of a command group, "" for an unknown group                             */
        /****************************************************************************************/
        public string GetCommandGroupColor(string groupName)
        {
            int index = m_CommandGroupList.FindIndex(g => g.Name == groupName);
            return (index < 0) ? "" : m_CommandGroupList[index].Color;
        }


        /****************************************************************************************/
        /*  device name (DeviceInfo.Type) for an ID, "" for an unknown ID                       */
        /****************************************************************************************/
        public string GetDeviceName(string deviceId)
        {
            int index = m_DeviceInfoList.FindIndex(d => d.ID == deviceId);
            return (index < 0) ? "" : m_DeviceInfoList[index].Type;
        }
    }
}
