/*
 * Drives search routines in the native 5genLib.dll from managed code. Input arrays are copied into
 * unmanaged blocks, and Parallel.For workers call the native functions while sharing those blocks
 * and the caller's result pointer. The blocks are freed after the parallel loops return.
 * Sha1MtSeedSearch loops over the timer0 values and keys, while SearchIvsCode and SearchIvs split
 * the whole 32-bit seed space into 1200 chunks. The native code writes results through the result
 * pointer, which the caller allocates and owns.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace _5genSearch
{
	public class MTSeedSearch
	{
		private ROM rom;

		private CountryCode lang;

		private uint[] data;

		private uint dsVer;

		private uint[] keys;

		private uint[] timer0List;

		internal static class NativeMethods
		{
			[DllImport("5genLib.dll", EntryPoint = "SHA1MTSeedSearch", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint SHA1MTSeedSearch64(uint rom, IntPtr mac, uint start, uint frame, uint timer0, uint key, IntPtr result, IntPtr ivsList, uint mtStart, uint eggPattern);

			[DllImport("5genLib.dll", EntryPoint = "GenIvsCode", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint GenIvsCode64(uint seed, uint index);

			[DllImport("5genLib.dll", EntryPoint = "GenIvsCode", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint GenIvsCode86(uint seed, uint index);

			[DllImport("5genLib.dll", EntryPoint = "GenIvsCode128", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint GenIvsCodeSIMD(uint seed, uint index);

			[DllImport("5genLib.dll", EntryPoint = "SearchIvsCode", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint SearchIvsCode64(uint seed, uint range, IntPtr result, uint threadID, IntPtr ivsList, uint ivsCount, uint start);

			[DllImport("5genLib.dll", EntryPoint = "SearchIvs", CallingConvention = CallingConvention.StdCall)]
			internal static extern uint SearchIvs64(uint seed, uint range, IntPtr result, uint threadID, IntPtr ivsList, uint start);
		}

		public static uint GenIvsCode(uint seed, uint index)
		{
			return NativeMethods.GenIvsCode64(seed, index);
		}

		public static uint GenIvsCodeSimd(uint seed, uint index)
		{
			return NativeMethods.GenIvsCodeSIMD(seed, index);
		}

		/// <summary>
		/// Clones the arrays so later changes by the caller do not affect a search. data must hold
		/// at least 22 values: Sha1MtSeedSearch reads indexes 14 and 15 and overwrites index 21 in
		/// its unmanaged copy.
		/// </summary>
		public MTSeedSearch(ROM rom, CountryCode lang, uint[] data, uint dsVer, uint[] keys, uint[] timer0List)
		{
			this.rom = rom;
			this.lang = lang;
			this.data = (uint[])data.Clone();
			this.dsVer = dsVer;
			this.keys = (uint[])keys.Clone();
			this.timer0List = (uint[])timer0List.Clone();
		}

		public unsafe void Sha1MtSeedSearch(IntPtr resultPtr, uint[] ivsList, uint mtStart, uint eggPattern = 0u)
		{
			// The list is copied into unmanaged memory so the native code gets a fixed pointer;
			// both blocks are freed once every search has returned.
			IntPtr ivsListPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)) * ivsList.Length);
			for (int i = 0; i < ivsList.Length; i++)
			{
				((int*)(void*)ivsListPtr)[i] = (int)ivsList[i];
			}
			IntPtr macPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)) * data.Length);
			for (int j = 0; j < data.Length; j++)
			{
				((int*)(void*)macPtr)[j] = (int)data[j];
			}
			Console.WriteLine($"{DateTime.Now} 開始");
			for (int k = 0; k < timer0List.Length; k++)
			{
				uint timer0 = timer0List[k];
				// Bit 31 of the returned value flags that a second VCount must also be tried. The
				// low bits go into word 21 of the native buffer, with VCount sitting from bit 8
				// up, as the log line shows.
				uint vcount = Util.GetVcount(rom, lang, timer0);
				((int*)(void*)macPtr)[21] = (int)(vcount & 0x7FFFFFFFu);
				if ((vcount & 0x80000000u) != 0)
				{
					vcount &= 0x7FFFFFFFu;
					Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, vcount >> 8);
					foreach (uint key in keys)
					{
						// Parallel.For runs YY from data[14] up to but not including data[15] and
						// blocks until all calls finish. Word 21 is therefore never changed while
						// a native call may be reading it.
						Parallel.For(data[14], data[15], delegate(long YY)
						{
							NativeMethods.SHA1MTSeedSearch64((uint)(int)rom, macPtr, (uint)YY, dsVer, timer0, key ^ 0x2FFFu, resultPtr, ivsListPtr, mtStart, eggPattern);
						});
					}
					Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, vcount >> 8);
					// Adds 256 to word 21, which raises the VCount byte by one (for example 0x5600
					// becomes 0x5700), then repeats every key for that value.
					int* vcountPtr = (int*)(void*)macPtr + 21;
					*vcountPtr += 256;
					foreach (uint key in keys)
					{
						Parallel.For(data[14], data[15], delegate(long YY)
						{
							NativeMethods.SHA1MTSeedSearch64((uint)(int)rom, macPtr, (uint)YY, dsVer, timer0, key ^ 0x2FFFu, resultPtr, ivsListPtr, mtStart, eggPattern);
						});
					}
				}
				else
				{
					Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, vcount >> 8);
					foreach (uint key in keys)
					{
						Parallel.For(data[14], data[15], delegate(long YY)
						{
							NativeMethods.SHA1MTSeedSearch64((uint)(int)rom, macPtr, (uint)YY, dsVer, timer0, key ^ 0x2FFFu, resultPtr, ivsListPtr, mtStart, eggPattern);
						});
					}
				}
			}
			// Freed only after all timer0 values are done, since every native call above reads
			// these blocks.
			Marshal.FreeCoTaskMem(ivsListPtr);
			Marshal.FreeCoTaskMem(macPtr);
			Console.WriteLine($"{DateTime.Now} 終了");
		}

		public static unsafe void SearchIvsCode(IntPtr result, uint[] ivsList)
		{
			IntPtr ivsListPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)) * ivsList.Length);
			for (int i = 0; i < ivsList.Length; i++)
			{
				((int*)(void*)ivsListPtr)[i] = (int)ivsList[i];
			}
			// The 32-bit seed space is split into 1200 chunks; each task gets start =
			// 2^32/1200*index and range 2^32/1200-1, e.g. 3579139 and 3579138; the last chunk's
			// range runs on to 0xFFFFFFFF, so the 496 seeds left by the division are searched too.
			int procC = 1200;
			// Each task passes its index as the thread ID and the list length as ivsCount. The
			// list is freed only after Parallel.For has returned.
			Parallel.For(0, procC, delegate(int sss)
			{
				NativeMethods.SearchIvsCode64((uint)(0x100000000L / procC * sss), (uint)(sss == procC - 1 ? 0xFFFFFFFFL - 0x100000000L / procC * sss : 0x100000000L / procC - 1), result, (uint)sss, ivsListPtr, (uint)ivsList.Length, 1u);
			});
			Marshal.FreeCoTaskMem(ivsListPtr);
		}

		public static unsafe void SearchIvs(IntPtr result, uint[] ivsList)
		{
			IntPtr ivsListPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)) * ivsList.Length);
			for (int i = 0; i < ivsList.Length; i++)
			{
				((int*)(void*)ivsListPtr)[i] = (int)ivsList[i];
			}
			int procC = 1200;
			Parallel.For(0, procC, delegate(int sss)
			{
				// Uses the same 1200-way split as SearchIvsCode, but passes no list length and
				// uses 745 as the start value.
				NativeMethods.SearchIvs64((uint)(0x100000000L / procC * sss), (uint)(sss == procC - 1 ? 0xFFFFFFFFL - 0x100000000L / procC * sss : 0x100000000L / procC - 1), result, (uint)sss, ivsListPtr, 745u);
			});
			Marshal.FreeCoTaskMem(ivsListPtr);
		}
	}
}
