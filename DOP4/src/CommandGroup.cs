namespace DOP4
{
    public struct CommandGroup
    {
        /// <summary>
        /// Length is the column count the constructor expects: name first, then color.
        /// </summary>
        public const int Length = 2;        // Number of fields
        public string Name;
        public string Color;

        // Table constructor
        public CommandGroup(string[] commandGroupValues)
        {
            // Set the fields in the table
            this.Name = commandGroupValues[0];
            this.Color = commandGroupValues[1];
        }
    }
}
