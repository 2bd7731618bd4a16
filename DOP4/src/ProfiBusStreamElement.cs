/*
 * One streamed PROFIBUS sample: sub-address, value, timestamp and a 16-bit qualifier.
 */
using System;

namespace DOP4
{
    public struct ProfiBusStreamElement
    {
        public byte subAddress;
        public float streamData;
        public Double timeStamp;
        public ushort qualifier;
    }
}
