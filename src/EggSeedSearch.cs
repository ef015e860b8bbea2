/*
 * Brute-forces SHA-1 seeds built from date, time, timer0, VCount and key values, then generates
 * eggs from each seed over a range of advances and reports those that pass the target set through
 * SetTarget. Callers first fill in the parent, trainer, child-ability and target settings with the
 * setter methods, then call one of the three mode entry points. Each entry point loops over timer0
 * and key values and splits the rest of the work with Parallel.For, using a year-and-month index
 * as the thread ID. Each worker owns a 16-word slot of a shared unmanaged result buffer and hands
 * each hit to the consumer through a flag in the slot's first word.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace _5genSearch
{
    public class EggSeedSearch
    {
        /// <summary>
        /// Target filter that every worker reads. A shiny value of 0, Nature.other and
        /// Gender.Genderless each mean that criterion accepts anything. ivMin and ivMax bound each
        /// of the six IVs inclusively.
        /// </summary>
        class TAMAGOZYOUKEN
        {
            public readonly uint[] ivMin = new uint[6];
            public readonly uint[] ivMax = new uint[6];
            public Nature nature = Nature.other;
            public uint abilityID = 0;
            public Gender gender = Gender.Genderless;
            public uint shiny = 0;
        }
        //外部から諸々のデータを受け取るための変数
        ROM rom;
        CountryCode lang;
        /// <summary>
        /// A private copy of the caller's array. Words 0 to 5 and 16 to 21 feed the SHA-1 message,
        /// words 6 to 13 bound the loops, and words 14 and 15 give the Parallel.For range. Word 21
        /// holds the current VCount shifted left by 8, and BaseEggSeedSearch rewrites it between
        /// parallel passes.
        /// </summary>
        uint[] data;
        NdsCode dsVer;
        uint[] keys;
        uint[] timer0List;

        //ユーザーに対する変数
        uint kodomonotokusei;
        bool link;
        uint tid;
        uint sid;
        uint initSeed;
        uint offset;
        bool masuda;
        bool shinyCharm;
        bool kawarazu;
        uint nidobaru;
        uint oyaType;
        uint[] oyaMIvs;
        uint[] oyaFIvs;
        TAMAGOZYOUKEN _tamagozyouken = new TAMAGOZYOUKEN();
        GenderRatio genderRatio = GenderRatio.Genderless;

        /// <summary>
        /// Clones all three arrays, so later changes by the caller cannot reach a running search
        /// and the writes to data[21] stay inside this object.
        /// </summary>
        public EggSeedSearch(ROM rom, CountryCode lang, uint[] data, NdsCode nds, uint[] keys, uint[] timer0List)
        {
            this.rom = rom;
            this.lang = lang;
            this.data = (uint[])data.Clone();
            this.dsVer = nds;
            this.keys = (uint[])keys.Clone();
            this.timer0List = (uint[])timer0List.Clone();
        }
        /// <summary>
        /// Copies the parent IVs and stores the breeding flags. SetRomData also writes shinyCharm,
        /// so whichever of the two runs last decides the value each worker passes to EggGenerator.
        /// </summary>
        public void SetParent(uint[] ivs1,uint[] ivs2,uint oyaType,uint nidobaru,GenderRatio genderRatio,bool kawarazu,bool masuda,bool shinyCharm) 
        {
            this.oyaType = oyaType;
            this.oyaMIvs = (uint[])ivs1.Clone();
            this.oyaFIvs = (uint[])ivs2.Clone();
            this.genderRatio = genderRatio;
            this.nidobaru = nidobaru;
            this.kawarazu = kawarazu;
            this.masuda = masuda;
            this.shinyCharm = shinyCharm;
        }
        /// <summary>
        /// The IDs go to EggGenerator.SetVersion in each worker. Because of the default arguments,
        /// a call that omits them resets shinyCharm and link to false.
        /// </summary>
        public void SetRomData(uint tid, uint sid, bool shinyCharm=false,bool link=false)
        {
            this.tid = tid;
            this.sid = sid;
            this.shinyCharm = shinyCharm;
            this.link = link;
        }
        /// <summary>
        /// Only mode 2 reads this value, passing it to BW2PidGen for every seed.
        /// </summary>
        public void SetChildAbility(uint ability)
        {
            kodomonotokusei = ability;
        }
        /// <summary>
        /// Copies the bounds element by element into the readonly arrays. Both inputs need at least
        /// six entries, or the indexing throws.
        /// </summary>
        public void SetTarget(uint[] ivMin, uint[] ivMax, Nature nature, uint ability, Gender gender, uint shiny)
        {
            for(int i = 0; i < 6; i++)
            {
                _tamagozyouken.ivMax[i] = ivMax[i];
                _tamagozyouken.ivMin[i] = ivMin[i];
            }
            _tamagozyouken.nature = nature;
            _tamagozyouken.abilityID = ability;
            _tamagozyouken.gender = gender;
            _tamagozyouken.shiny = shiny;
        }

        /// <summary>
        /// 外部から呼ばれる
        /// 開始したら止まらない
        /// </summary>
        public void BW1EggSeedSearch(IntPtr resultPtr, uint frameMin,uint frameMax)
        {
            // Mode 0: each seed yields six IVs up front, which stay fixed, and BW1Gen builds the
            // egg at every advance.
            BaseEggSeedSearch(resultPtr, frameMin, frameMax, 0);
        }

        public void BW2EggSeedSearch(IntPtr resultPtr, uint frameMin, uint frameMax)
        {
            // Mode 1: eight MT lanes advance alongside the advance counter, and BW2Gen builds each
            // egg from one lane.
            BaseEggSeedSearch(resultPtr, frameMin, frameMax, 1);
        }

        public void BW2EggPidSeedSearch(IntPtr resultPtr, uint frameMin, uint frameMax)
        {
            // Mode 2: only PIDs are generated, and hits are chosen by the shiny value alone.
            BaseEggSeedSearch(resultPtr, frameMin, frameMax, 2);
        }

        /// <summary>
        /// Runs synchronously. For each timer0 it derives VCount, then for each key it runs one
        /// Parallel.For over thread IDs data[14] to data[15]-1 (the upper bound is exclusive).
        /// Parallel.For returns only after all workers finish, so data[21] never changes while
        /// workers are reading it.
        /// </summary>
        public unsafe void BaseEggSeedSearch(IntPtr resultPtr, uint frameMin, uint frameMax,uint mode)
        {
            //Mode
            //0 : BW1 
            //1 : BW2
            //2 : BW2Pid

            Console.WriteLine(string.Format("{0} 開始", DateTime.Now));

            //スレッドごとにシードを計算する
            //ループの外側でなるだけ計算を済ませておく
            for (int vv = 0; vv < timer0List.Length; vv++)
            {

                uint timer0 = timer0List[vv];
                //timer0, VCount予めシードに織り込んでおく
                uint VCountTmp = Util.GetVcount(this.rom, this.lang, timer0);
                // The top bit of Util.GetVcount's result flags that a second VCount, one step
                // higher, must also be searched. The low 31 bits are stored in data[21] and
                // printed shifted right by 8.
                uint VCount = VCountTmp & 0x7fffffff;
                data[21] = VCount;
                if ((VCountTmp & 0x80000000) != 0)
                {
                    VCount &= 0x7fffffff;
                    Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, VCount >> 8);
                    foreach (uint key in keys)
                    {
                        Parallel.For(data[14], data[15], YY =>
                        {
                            // The key is XORed with 0x2fff before use. That XORed value goes into
                            // the SHA-1 message and, unchanged, into result word 3.
                            SeedSearch((uint)YY, timer0, key ^ 0x2fff, (uint*)resultPtr.ToPointer(),mode,frameMin,frameMax);
                        });
                    }
                    Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, (VCount >> 8) + 1);
                    // Raises the VCount byte by one for the second pass. For example, 0x6000
                    // becomes 0x6100, which prints as 0x61.
                    data[21] += 1 << 8;
                    foreach (uint key in keys)
                    {
                        Parallel.For(data[14], data[15], YY =>
                        {
                            SeedSearch((uint)YY, timer0, key ^ 0x2fff, (uint*)resultPtr.ToPointer(), mode, frameMin, frameMax);
                        });
                    }
                }
                else
                {
                    Console.WriteLine("Timer0: 0x{0:X3} VCount: 0x{1:X2}", timer0, VCount >> 8);
                    foreach (uint key in keys)
                    {
                        Parallel.For(data[14], data[15], YY =>
                        {
                            SeedSearch((uint)YY, timer0, key ^ 0x2fff, (uint*)resultPtr.ToPointer(),mode,frameMin,frameMax);
                        });
                    }
                }
            }
            Console.WriteLine(string.Format("{0} 終了", DateTime.Now));
        }

        /// <summary>
        /// 次の瞬間に止まるかもしれないよ
        /// </summary>
        private unsafe void SeedSearch(uint threadID, uint timer0, uint key, uint* result,uint mode,uint frameMin,uint frameMax)
        {
            //ターゲット結果へのポインタ
            uint* writeTo = result + threadID * 16;

            // The worker's slot is 16 words at result + threadID*16. Word 0 is the flag (0 free, 1
            // hit waiting, 2 stop), words 1 to 7 hold the latest hit, and words 8 and 9 form a
            // 64-bit count of seeds tried. threadID is the absolute index, so the buffer must
            // reach past (data[15]-1)*16 + 9.
            uint currentDay = threadID / 12 % 100;
            // threadID packs the year part as threadID/12 and the month as threadID%12+1. For
            // example, 150 gives currentDay 12 and currentMonth 7, and currentYear becomes 2012.
            uint currentMonth = threadID % 12 + 1;
            uint sMin = data[6];
            uint sMax = data[7];
            uint MsStart = data[8];
            uint MsEnd = data[9];
            uint currentSec = data[10];
            uint dayStart = data[11];
            // dayEnd is exclusive, so the sec loop covers data[10] through data[11] inclusive.
            uint dayEnd = data[11] + 1;
            uint startTime = 0x01;
            uint endTime = 0;
            // Only the first thread ID starts at day data[12]; every other one starts at day 1.
            if (threadID == data[14])
            {
                startTime = data[12];
            }

            uint currentYear = currentDay + 2000;

            uint month = currentMonth;
            if (month < 3)
            {
                currentYear--;
                month += 12;
            }
            // The last thread ID stops at day data[13]. Every other one stops at the value
            // Util.GetDay returns for its year and month, inclusive.
            if (threadID == data[15] - 1)
            {
                //最後のスレッドが範囲計算
                endTime = data[13];
            }
            else
            {
                endTime = Util.GetDay((int)currentDay, (int)currentMonth);
            }
            // nazo is the 16-word SHA-1 block, and SetDate and SetTime update it on each
            // iteration. Word 12 carries the key, and words 13 to 15 are the standard SHA-1
            // padding: 0x80000000 ends the message, and 0x1a0 = 416 bits = 13 words gives its
            // length.
            uint[] nazo = new uint[16];
            ulong[] dd = new ulong[8];
            nazo[0] = data[16];
            nazo[1] = data[17];
            nazo[2] = data[18];
            nazo[3] = data[19];
            nazo[4] = data[20];
            // timer0 is byte-swapped and ORed with the VCount in data[21], so the two share word
            // 5.
            nazo[5] = Util.ToLittleEndian(timer0) | data[21];
            nazo[6] = (data[4] << 8) | (data[5]);
            // ^ binds tighter than |, so only data[3]<<24 is XORed with the constant and the frame
            // value. The lower three bytes are ORed in, then the whole word is byte-swapped.
            nazo[7] = Util.ToLittleEndian(0x06000000 ^ Util.GetFrame(this.dsVer) ^ (data[3] << 24) | (data[2] << 16) | (data[1] << 8) | (data[0]));
            nazo[10] = 0;
            nazo[11] = 0;
            nazo[12] = Util.ToLittleEndian(key);
            nazo[13] = 0x80000000;
            nazo[14] = 0;
            nazo[15] = 0x1a0;

            EggGenerator eTmp;
            GenerateResult[] r;
            uint[][] iv;

            iv = new uint[8][];
            // Every generator and RNG object is created per call, so parallel workers share only
            // fields they read and their own buffer slot.
            Sha1 shad8 = new Sha1();
            MT19937SIMD rng8 = new MT19937SIMD(0);
            MT19937 rng = new MT19937(0);
            eTmp = new EggGenerator();
            EggGenerator eggGenerator;
            r = new GenerateResult[8];
            eggGenerator = new EggGenerator();
            eggGenerator.SetParent(
                this.oyaMIvs,this.oyaFIvs,
                this.oyaType,
                this.nidobaru,
                this.genderRatio,this.kawarazu,this.masuda,this.shinyCharm
                );
            eggGenerator.SetVersion(this.rom, this.lang, this.dsVer, this.tid, this.sid, this.shinyCharm);

            // The eight lanes match the eight seeds a batch can hold. r and iv are reused for
            // every batch.
            for (int i = 0; i < 8; i++)
            {
                r[i] = new GenerateResult();
                iv[i] = new uint[6];
            }


            // s holds each lane's seed as it advances. dd keeps the untouched SHA-1 value for
            // reporting, and lsb holds the value the first Next returns, which seeds the MT lanes.
            ulong[] s = new ulong[8];
            uint[] lsb =new uint[8];

            //ここから5重ループ
            for (uint day = startTime; day <= endTime; day++)
            {
                shad8.SetDate(nazo,currentDay, currentMonth, day);
                for (uint ms = sMin; ms <= sMax; ms++)
                {
                    for (uint sec = currentSec; sec < dayEnd; sec++)
                    {
                        // The stop flag is polled here once per sec value, and again before each
                        // hit is written.
                        if (*writeTo == 2)
                        {
                            break;
                        }
                        // Values are processed in batches of up to eight. With MsStart 0 and MsEnd
                        // 19, the batches start at 0, 8 and 16 and hold 8, 8 and 4 seeds.
                        for (uint startProcess = MsStart; startProcess <= MsEnd; startProcess += 8)
                        {
                            //あまり
                            uint rest = MsEnd - startProcess + 1;
                            uint bufferNum = rest <= 8 ? rest : 8;
                            for (uint ms2 = 0; ms2 < bufferNum; ms2++)
                            {
                                shad8.SetTime(nazo, this.dsVer, ms, startProcess + ms2, sec);
                                s[ms2] = shad8.CalcSHA1(nazo);
                                dd[ms2] = s[ms2];
                            }

                            if (mode == 0) //1世代モード
                            {
                                //advance分一気に動かすことで性能を稼ぐ
                                for (int ll = 0; ll < bufferNum; ll++)
                                {
                                    // Steps each lane once and keeps the returned value as its MT
                                    // seed. It then skips the CalcOffset.Calc offset plus
                                    // frameMin, so s sits at the first advance tested.
                                    lsb[ll] = (uint)Util.Next(ref s[ll]);
                                    uint advance = CalcOffset.Calc(s[ll], false, true, true, false);
                                    Util.Next(ref s[ll], advance + frameMin);
                                }
                                //8つのシードから個体値を6つ生成
                                rng8.Init(lsb);
                                // MT output starts after 7 steps. Each of the six IVs then takes
                                // one more step and keeps the top 5 bits (>> 27), giving a value
                                // from 0 to 31.
                                rng8.Next(7);
                                for (int i = 0; i < 6; i++)
                                {
                                    rng8.Next(1);
                                    for (uint j = 0; j < 8; j++)
                                    {
                                        iv[j][i] = rng8.GetRand(j) >> 27;
                                    }
                                }

                                // The IVs stay the same for every advance in this mode. Only s
                                // moves, one step per advance at the end of this loop.
                                for (uint advance = frameMin; advance <= frameMax; advance++)
                                {
                                    for (int ll = 0; ll < bufferNum; ll++)
                                    {
                                        //ここは単純なコピーでいい
                                        r[ll].H = iv[ll][0];
                                        r[ll].A = iv[ll][1];
                                        r[ll].B = iv[ll][2];
                                        r[ll].C = iv[ll][3];
                                        r[ll].D = iv[ll][4];
                                        r[ll].S = iv[ll][5];
                                        // BW1Gen fills r[ll] from the current s, and the filter
                                        // below then reads that object.
                                        eggGenerator.BW1Gen(s[ll], r[ll], true);
                                        // A hit needs all of these: shiny is 0 or shares a bit
                                        // with r.Shiny; Synchronize is set, the nature target is
                                        // other, or the natures match; every IV lies in its range;
                                        // abilityID 1 to 3 matches its fixed name, 4 matches the
                                        // female parent's ability, and any other value passes; and
                                        // the gender target is Genderless or matches.
                                        if ((_tamagozyouken.shiny == 0 || (_tamagozyouken.shiny & r[ll].Shiny) != 0) &&
                                            (r[ll].Synchronize || _tamagozyouken.nature == Nature.other || 
                                            r[ll].Nature == _tamagozyouken.nature) && r[ll].H >= _tamagozyouken.ivMin[0] &&
                                            r[ll].H <= _tamagozyouken.ivMax[0] && r[ll].A >= _tamagozyouken.ivMin[1] &&
                                            r[ll].A <= _tamagozyouken.ivMax[1] && r[ll].B >= _tamagozyouken.ivMin[2] &&
                                            r[ll].B <= _tamagozyouken.ivMax[2] && r[ll].C >= _tamagozyouken.ivMin[3] &&
                                            r[ll].C <= _tamagozyouken.ivMax[3] && r[ll].D >= _tamagozyouken.ivMin[4] &&
                                            r[ll].D <= _tamagozyouken.ivMax[4] && r[ll].S >= _tamagozyouken.ivMin[5] &&
                                            r[ll].S <= _tamagozyouken.ivMax[5] && (_tamagozyouken.abilityID == 1 ? r[ll].Ability == "ちからのつるぎ" :
                                            _tamagozyouken.abilityID == 2 ? r[ll].Ability == "まもりのかがみ" :
                                            _tamagozyouken.abilityID == 3 ? r[ll].Ability == "プリズムアーマー" :
                                            _tamagozyouken.abilityID != 4 || eggGenerator.GetFemaleAbilityString() == r[ll].Ability) &&
                                             (_tamagozyouken.gender==Gender.Genderless || r[ll].Gender==_tamagozyouken.gender) )
                                        {
                                            // Spins until the flag leaves 1, that is, until the
                                            // previous hit has been taken. A flag of 2 then ends
                                            // the worker.
                                            do
                                            {
                                            } while (*writeTo == 1);
                                            if (*writeTo == 2)
                                            {
                                                return;
                                            }
                                            // Packs currentDay + currentMonth*100 + day*1300. For
                                            // example, 12, 7 and 15 give 12 + 700 + 19500 = 20212,
                                            // which splits back by %100, /100%13 and /1300.
                                            uint week = currentDay + currentMonth * 100 + day * 1300;
                                            // Packs ms + (startProcess+ll)*24 + sec*1440. For
                                            // example, 10, 30 and 5 give 10 + 720 + 7200 = 7930,
                                            // which splits back by %24, /24%60 and /1440, provided
                                            // ms is below 24 and startProcess+ll is below 60.
                                            uint time = ms + (uint)((startProcess + ll) * 24) + sec * 1440;
                                            Console.WriteLine("{0}-{1}-{2}-{3}-{4}-{5}", r[ll].H, r[ll].A, r[ll].B, r[ll].C, r[ll].D, r[ll].S);
                                            Console.WriteLine(dd[ll].ToString("X16"));
                                            Console.WriteLine(r[ll].PID.ToString("X8"));
                                            Console.WriteLine(s[ll].ToString("X8"));
                                            Console.WriteLine(advance);
                                            eggGenerator.BW1Gen(s[ll], r[ll], true);
                                            Console.WriteLine("{0}-{1}-{2}-{3}-{4}-{5}", r[ll].H, r[ll].A, r[ll].B, r[ll].C, r[ll].D, r[ll].S);
                                            Console.WriteLine(dd[ll].ToString("X16"));
                                            Console.WriteLine(r[ll].PID.ToString("X8"));
                                            Console.WriteLine(s[ll].ToString("X8"));
                                            Console.WriteLine(advance);
                                            *(result + threadID * 16 + 1) = week;
                                            *(result + threadID * 16 + 2) = time;
                                            *(result + threadID * 16 + 3) = timer0 | (key << 16);
                                            *(result + threadID * 16 + 4) = (uint)dd[ll];
                                            *(result + threadID * 16 + 5) = (uint)(dd[ll] >> 32);
                                            *(result + threadID * 16 + 6) = data[21] >> 8;
                                            *(result + threadID * 16 + 7) = advance;
                                            // All hit fields are written before the flag becomes
                                            // 1, in one step from 0, so a stop set meanwhile
                                            // leaves the flag at 2 and ends this thread.
                                            if (Interlocked.CompareExchange(ref *(int*)writeTo, 1, 0) == 2)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                    for (int ll = 0; ll < bufferNum; ll++)
                                    {
                                        Util.Next(ref s[ll]);
                                    }
                                }
                            }
                            else if (mode == 1) //2世代モード
                            {
                                //advance分一気に動かすことで性能を稼ぐ
                                for (int ll = 0; ll < bufferNum; ll++)
                                {
                                    // Mode 1 steps each lane only once, to seed the MT lanes.
                                    // CalcOffset is not used here.
                                    lsb[ll] = (uint)Util.Next(ref s[ll]);
                                }
                                //8つのシードから個体値を6つ生成
                                rng8.Init(lsb);
                                // Skips 2 + frameMin MT steps so the lanes start at frameMin.
                                // rng8.Next(1) at the end of each advance keeps them in step with
                                // the advance counter.
                                rng8.Next(2 + frameMin);

                                for (uint advance = frameMin; advance <= frameMax; advance++)
                                {
                                    for (uint ll = 0; ll < bufferNum; ll++)
                                    {
                                        // Lane ll's state is copied into the single scalar rng
                                        // before BW2Gen, and that rng is reused for every lane.
                                        rng8.Copy(rng, ll);
                                        eggGenerator.BW2Gen(rng, r[ll]);
                                        // The same filter as mode 0, except that shiny and gender
                                        // are not checked.
                                        if ((r[ll].Synchronize || _tamagozyouken.nature == Nature.other || 
                                            r[ll].Nature == _tamagozyouken.nature) && r[ll].H >= _tamagozyouken.ivMin[0] && 
                                            r[ll].H <= _tamagozyouken.ivMax[0] && r[ll].A >= _tamagozyouken.ivMin[1] && 
                                            r[ll].A <= _tamagozyouken.ivMax[1] && r[ll].B >= _tamagozyouken.ivMin[2] && 
                                            r[ll].B <= _tamagozyouken.ivMax[2] && r[ll].C >= _tamagozyouken.ivMin[3] && 
                                            r[ll].C <= _tamagozyouken.ivMax[3] && r[ll].D >= _tamagozyouken.ivMin[4] && 
                                            r[ll].D <= _tamagozyouken.ivMax[4] && r[ll].S >= _tamagozyouken.ivMin[5] && 
                                            r[ll].S <= _tamagozyouken.ivMax[5] && (_tamagozyouken.abilityID == 1 ? r[ll].Ability == "ちからのつるぎ" :
                                            _tamagozyouken.abilityID == 2 ? r[ll].Ability == "まもりのかがみ" :
                                            _tamagozyouken.abilityID == 3 ? r[ll].Ability == "プリズムアーマー" :
                                            _tamagozyouken.abilityID != 4 || eggGenerator.GetFemaleAbilityString() == r[ll].Ability))
                                        {
                                            do
                                            {

                                            } while (*writeTo == 1);
                                            if (*writeTo == 2)
                                            {
                                                return;
                                            }

                                            uint week = currentDay + currentMonth * 100 + day * 1300;
                                            uint time = ms + (startProcess + ll) * 24 + sec * 1440;
                                            *(result + threadID * 16 + 1) = week;
                                            *(result + threadID * 16 + 2) = time;
                                            *(result + threadID * 16 + 3) = timer0 | (key << 16);
                                            *(ulong*)(result + threadID * 16 + 4) = dd[ll];
                                            *(result + threadID * 16 + 6) = data[21] >> 8;
                                            *(result + threadID * 16 + 7) = advance;
                                            if (Interlocked.CompareExchange(ref *(int*)writeTo, 1, 0) == 2)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                    //16個1セットなので
                                    rng8.Next(1);
                                }
                            }
                            else if (mode == 2)
                            {
                                // Steps each seed once, then skips the CalcOffset.Calc offset,
                                // which here depends on link, plus frameMin.
                                for (int ll = 0; ll < bufferNum; ll++)
                                {
                                    //advance分一気に動かすことで性能を稼ぐ
                                    Util.Next(ref s[ll]);
                                    uint t_advance = CalcOffset.Calc(s[ll], true, true, true, this.link);
                                    Util.Next(ref s[ll], t_advance + frameMin);
                                }

                                for (uint advance = frameMin; advance <= frameMax; advance++)
                                {
                                    for (int ll = 0; ll < bufferNum; ll++)
                                    {
                                        uint pid = eggGenerator.BW2PidGen(s[ll], this.kodomonotokusei);
                                        // The PSV is the XOR of the PID's two halves. For example,
                                        // PID 0x12345678 gives 0x1234 ^ 0x5678 = 0x444C.
                                        uint psv = (pid ^ (pid >> 16)) & 0xffff;
                                        uint tsv = eggGenerator.GetTSV();
                                        uint sv = psv ^ tsv;
                                        // shiny 1 accepts sv from 1 to 7, shiny 2 accepts only sv
                                        // 0, and any other value accepts any sv below 8.
                                        if ((_tamagozyouken.shiny == 1 && sv > 0 && sv <= 7) ||
                                            (_tamagozyouken.shiny == 2 && sv == 0) ||
                                            (_tamagozyouken.shiny != 1 && _tamagozyouken.shiny != 2 && sv < 8))
                                        {
                                            do
                                            {

                                            } while (*writeTo == 1);
                                            if (*writeTo == 2)
                                            {
                                                return;
                                            }

                                            uint week = currentDay + currentMonth * 100 + day * 1300;
                                            uint time = ms + (uint)((startProcess + ll) * 24) + sec * 1440;
                                            *(result + threadID * 16 + 1) = week;
                                            *(result + threadID * 16 + 2) = time;
                                            *(result + threadID * 16 + 3) = timer0 | (key << 16);
                                            *(ulong*)(result + threadID * 16 + 4) = dd[ll];
                                            *(result + threadID * 16 + 6) = data[21] >> 8;
                                            *(result + threadID * 16 + 7) = advance;
                                            if (Interlocked.CompareExchange(ref *(int*)writeTo, 1, 0) == 2)
                                            {
                                                return;
                                            }
                                        }
                                    } 
                                    // Every advance moves each lane's seed one step, whether or
                                    // not it produced a hit.
                                    for (int ll = 0; ll < bufferNum; ll++)
                                    {
                                        Util.Next(ref s[ll]);
                                    }
                                }
                            }
                            *(ulong*)(result + threadID * 16 + 8) += bufferNum;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// P/Invoke declarations for 5genLib.dll with StdCall. GenIvsCode64 and GenIvsCode86 both
        /// bind to the same native entry point, GenIvsCode.
        /// </summary>
        internal static class NativeMethods
        {
            #region C++ ライブラリのインポート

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


            #endregion
        }
    }
}
