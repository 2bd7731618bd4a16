/*
 * Loads tool tip texts for the configured language from a text file into a shared static list,
 * then attaches them to controls by numeric index. LoadToolTipInfoList must run before Set,
 * because Set searches only entries already loaded, and each reload clears the list first.
 * Unindented lines start entries and indented lines extend the latest one. Read and parse problems
 * show message boxes instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
   {
   public static class ToolTipInfoList
      {
      public const int autoPopDelay=10000;			// 10 seconds
		public static List<ToolTipInfo> list;
		public static ToolTipsState currentToolTipsState;
		public static bool noBalloon;

		/// <summary>
		/// Returns null at end of file, and also after a read failure, so either one ends the
		/// caller's loop.
		/// </summary>
		static string StringFromToolTip( StreamReader file )
			{
			try
				{
				string s=file.ReadLine();
				if( s!=null ) return s;
				return null;
				}
			catch
				{
				}
			MsgBox.Show( "Bad file" );
			return null;
			}

		public static void LoadToolTipInfoList( ConfigurationInfo configurationInfo )
			{
			// This placeholder is never added to the list and stays current only until the first
			// header line.
			ToolTipInfo currentToolTipInfo=new ToolTipInfo("0000    ");
			try
				{
				StreamReader file=null;
				switch( configurationInfo.toolTipsState )
					{
					case ToolTipsState.German:
		            file=new StreamReader( "Config\\ToolTips_DE.txt" );
		            break;

					case ToolTipsState.English:
		            file=new StreamReader( "Config\\ToolTips_EN.txt" );
		            break;

					case ToolTipsState.Chinese:
		            file=new StreamReader( "Config\\ToolTips_CN.txt" );
		            break;
            	}

            // The list must already be assigned, since it is cleared here rather than created.
            list.Clear();
            string s;
            while( (s=StringFromToolTip( file ))!=null )
					{
               try
                  {
	               if( s.Count()>=4 && s[0]!='/' )			// Not too short, and not a comment
	                  {
	                  // A line whose first four characters are spaces continues the current entry
	                  // from position 5 on, so "     more" appends "more" on a new line.
	                  if( s.Substring(0, 4) != "    " )		// Not indented
	                     {
	                     currentToolTipInfo=new ToolTipInfo( s );
	                     list.Add( currentToolTipInfo );
	                     }
	                  else if( s.Count()>5 && currentToolTipInfo.Index!=0 )
	                     {
	                     // If the current entry isn't in the list, IndexOf gives -1 and the
	                     // indexer throws, which is reported as a bad line.
	                     ToolTipInfo l=list[ list.IndexOf( currentToolTipInfo ) ];
	                     l.Text+="\r\n"+s.Substring(5);
	                     }
	                  else
	                     {
	                     MsgBox.Show( "Bad line in Tool Tips file: " + s );
	                     }
	                  }
	               }
	            catch
	            	{
	            	MsgBox.Show( "Bad line in Tool Tips file: " + s );
	            	}
	            }
	         
	         // This is reached only after a full read, so a failed load keeps the previous
	         // language and balloon setting.
	         currentToolTipsState=configurationInfo.toolTipsState;
	         noBalloon=configurationInfo.noBalloon;
	         file.Close();
            }
         catch
            {
            MsgBox.Show( "Error opening Tool Tips file" );
            }
         }

		public static bool ToolTipFileExists( ToolTipsState toolTipsState )
			{
         try
            {
            StreamReader file=null;
            switch( toolTipsState )
					{
					case ToolTipsState.German:
		            file=new StreamReader( "Config\\ToolTips_DE.txt" );
		            break;

					case ToolTipsState.English:
		            file=new StreamReader( "Config\\ToolTips_EN.txt" );
		            break;

					case ToolTipsState.Chinese:
		            file=new StreamReader( "Config\\ToolTips_CN.txt" );
		            break;
            	}
		      // A state with no matching case leaves file null, so Close throws and false is
		      // returned.
		      file.Close();
            return true;
            }
         catch
            {
            }
         return false;
         }

      public static void Set( ToolTip toolTip, Control controlElement, int index )
         {
         try
            {
            // If an index appears more than once, the first entry wins.
            ToolTipInfo toolTipElement=list.Where( delegate(ToolTipInfo info) { return info.Index == index; } ).FirstOrDefault();
            if( toolTipElement!=null )
               toolTip.SetToolTip( controlElement, toolTipElement.Text );
            else
               MsgBox.Show( "Tool tip index not found: " + index.ToString() );
            }
         catch
            {
            MsgBox.Show( "Tool tip index not found: " + index.ToString() );
            }
         }
      }
   }
