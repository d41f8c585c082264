/*
 * Console test that builds a byte-array frame and a WORD frame. It adds them to a TREE file under
 * a fixed D:\Test\ path and calls SonyDAT.WriteToPlayer. Show only controls the banner lines.
 */
using System;
using SonyDB;
using Common.Utilits;

namespace Tests
{
    class DATTest
    {
        public static void Run(Boolean Show)
        {
            if (Show)
            {
                Console.WriteLine("====| Тест класса TreeDATTest |====");
            }
            
            if (Show)
            {
                Console.WriteLine("=============================");
            }


            // 0x4000 bytes, all zero except the three set to 1 below, passed to the ByteArr4000
            // frame.
            Byte[] arrtest = new Byte[0x4000];
            arrtest[0x1] = 0x01;
            arrtest[0x2] = 0x01;
            arrtest[0x5] = 0x01;

            DATFrame frame = new DATFrame(FrameTypeID.TPLB, DataType.WORD);
            DATFrame frame2 = new DATFrame(FrameTypeID.GPLB, DataType.ByteArr4000);
            frame2.Add(arrtest);

            // Each value is byte-swapped before Add, so on a little-endian machine 1 is passed as
            // 0x0100.
            frame.Add(Common.Utilits.Converting.Not_SynchSafe16((Int16)1));
            frame.Add(Common.Utilits.Converting.Not_SynchSafe16((Int16)2));
            frame.Add(Common.Utilits.Converting.Not_SynchSafe16((Int16)3));
            frame.Add(Common.Utilits.Converting.Not_SynchSafe16((Int16)4));
            frame.Add(Common.Utilits.Converting.Not_SynchSafe16((Int16)5));
            SonyDAT DatFile = new SonyDAT(@"D:\Test\", @"01TREE03.dat", DATFileTypeID.TREE);
            // frame2 is added before frame.
            DatFile.Add(frame2);
            DatFile.Add(frame);           
            DatFile.WriteToPlayer();


            Chunk MusicTable = new Chunk(0x90);

            // 0x90 bytes, matching the size passed to the Chunk constructor, with three bytes set.
            Byte[] arr = new Byte[0x90];
            arr[0x9] = 0x01;
            arr[0xD] = 0x01;
            arr[0xF] = 0x80;

            MusicTable.Add(arr);

        }
    }
}
