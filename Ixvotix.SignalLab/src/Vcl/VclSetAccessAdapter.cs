/*
 * Holds a handle, name, getter, setter and value, set only by three constructors. Each constructor
 * assigns all five fields, using 0 for any unsupplied handle and an empty string for an unsupplied
 * name.
 */
using System;

using AccessAdapter = System.Int32;

namespace Vcl
{
    public class VclSetAccessAdapter
    {

         protected AccessAdapter m_Handle;
         protected String m_Name;
         protected AccessAdapter m_Getter;
         protected AccessAdapter m_Setter;
         protected AccessAdapter m_Value;

         public VclSetAccessAdapter( AccessAdapter value )
        {
            m_Handle = 0;
            m_Name = "";
            m_Getter = 0;
            m_Setter = 0;
            m_Value = value;

        }

        public VclSetAccessAdapter( AccessAdapter handle, AccessAdapter getter, AccessAdapter setter, AccessAdapter value )
        {
            m_Handle = handle;
            m_Name ="";
            m_Getter = getter;
            m_Setter = setter;
            m_Value = value;


        }

        /// <summary>
        /// name is stored as given, so passing null leaves m_Name null, which the other two
        /// constructors never do.
        /// </summary>
        public VclSetAccessAdapter( AccessAdapter handle, String name, AccessAdapter value )
        {
            m_Handle = handle;
            m_Name = name;
            m_Getter = 0;
            m_Setter = 0;
            m_Value = value;
        }
    }
}
