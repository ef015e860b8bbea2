/*
 * Builds one candidate encounter result per frame from a GeneratorParam. Generate resets the base
 * LCG to InitSeed, uses its first output as the Mersenne Twister seed for the six IVs, advances by
 * Offset plus the frame number n, and passes that state to the routine for the chosen
 * GeneratePattern. Each routine re-seeds calcLcg and draws values in a fixed order: sync or
 * ability check, slot, level, PID with shiny rerolls, nature, item. How many draws each step uses
 * decides every later value. Generate then adds IVs, ability, shiny grade and synchronized nature
 * to the result.
 */
using System;

namespace _5genSearch {
    public class PokemonGenerator {

        /// <summary>
        /// Read-only search settings consulted by every method; the generator never changes them.
        /// </summary>
        private readonly GeneratorParam _generateParam;
        /// <summary>
        /// Reset to InitSeed at the start of every Generate call; after the offset and frame steps,
        /// its state is stored in gen.seed and handed to the pattern routine.
        /// </summary>
        private LCG64 baseLcg = new LCG64 ();
        /// <summary>
        /// Re-seeded by each pattern routine and advanced in place by the shared helpers (GenRand,
        /// GenN, GenPid, GenLid, GenItem), so the order of helper calls sets which draw feeds which
        /// value. Both LCG fields are shared instance state, so one generator must not run Generate
        /// from two threads at once.
        /// </summary>
        private LCG64 calcLcg = new LCG64 ();

        public PokemonGenerator ( GeneratorParam generateParam ) {
            _generateParam = generateParam;
        }

        /// <summary>
        /// Computes only the six IVs, without PID or slot, using the same seed path as Generate.
        /// Each value is an MT output shifted right by 27, so it lies in 0..31. The array is always
        /// in H, A, B, C, D, S order.
        /// </summary>
        public uint[] GetIvs () {
            LCG64 lcg = new LCG64 { Seed = _generateParam.InitSeed };
            // The first LCG output, cut to 32 bits, seeds the twister. Generate takes this same
            // first draw before applying Offset, so IVs here match Generate for every frame
            // number.
            uint mtSeed = (uint) lcg.Next();
            MT19937 mt = new MT19937 (mtSeed);
            int initFrame = GetInitFrameMT();
            // Skips the pattern- and Rom-dependent number of MT outputs that come before the IV
            // draws.
            mt.Next ((uint) initFrame);

            // Roaming reads the outputs in H, A, B, D, S, C order. Putting the sixth draw fourth
            // in the array restores the H, A, B, C, D, S layout that the other branch returns.
            if (_generateParam.GeneratePattern == GeneratePattern.Roaming) {
                uint dlv1 = mt.Next () >> 27;
                uint dlv2 = mt.Next () >> 27;
                uint dlv3 = mt.Next () >> 27;
                uint dlv4 = mt.Next () >> 27;
                uint dlv5 = mt.Next () >> 27;
                uint dlv6 = mt.Next () >> 27;
                return new uint[] { dlv1, dlv2, dlv3, dlv6, dlv4, dlv5 };
            } else {
                uint dlv1 = mt.Next () >> 27;
                uint dlv2 = mt.Next () >> 27;
                uint dlv3 = mt.Next () >> 27;
                uint dlv4 = mt.Next () >> 27;
                uint dlv5 = mt.Next () >> 27;
                uint dlv6 = mt.Next () >> 27;
                return new uint[] { dlv1, dlv2, dlv3, dlv4, dlv5, dlv6 };
            }
        }

		/// <summary>
		/// Produces the result for frame n after Offset. A caller may pass gen to reuse one object
		/// across frames; only the fields each step writes are overwritten. With genIv false the MT
		/// work is skipped, and H, A, B, C, D and S keep whatever the reused object held.
		/// </summary>
		public GenerateResult Generate ( uint n, GenerateResult gen = null, bool genIv = true ) {
			if (gen == null) {
				gen = new GenerateResult ();
			}
			// Set before dispatch; DustCloud, FlyingShadow and Fishing may clear it again when
			// their first draw says no encounter happens on this frame.
			gen.Enabled = true;
			// Reseeding on every call means results never depend on earlier calls; each frame is
			// reached by stepping from InitSeed again.
			baseLcg.Seed = _generateParam.InitSeed;
			gen.Name = _generateParam.PokeName;
			// This draw comes before Offset and n are applied, so every frame of one search shares
			// the same MT seed and IVs, while PID, nature and slot change with n.
			uint mtSeed = (uint)baseLcg.Next ();
			// Steps past the fixed Offset first and then n more, so frame 0 is the state right
			// after the offset.
			baseLcg.Next (_generateParam.Offset);
			baseLcg.Next (n);
			// The state each pattern routine starts from; it is kept on the result so the frame
			// can be reproduced.
			gen.seed = baseLcg.Seed;
			// Each branch passes the same state and reassigns gen with the routine's return value,
			// so it needs no null check after the switch.
			switch (_generateParam.GeneratePattern) {
				//野生 
				case GeneratePattern.Grass:
				gen = GenGrass (baseLcg.Seed, gen);
				break;
				case GeneratePattern.ShakeGrass:
				gen = GenShakeGrass (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Surf:
				gen = GenSurf (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Fishing:
				gen = GenFishing (baseLcg.Seed, gen);
				break;
				case GeneratePattern.BubbleFishing:
				gen = GenBubbleFishing (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Mass:
				gen = GenMass (baseLcg.Seed, gen);
				break;
				case GeneratePattern.DustCloud:
				gen = GenDustCloud (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Bubble:
				gen = GenBubble (baseLcg.Seed, gen);
				break;
				case GeneratePattern.FlyingShadow:
				gen = GenFlyingShadow (baseLcg.Seed, gen);
				break;
				// 据置
				case GeneratePattern.NormalStationary:
				gen = GenNormalStationary (baseLcg.Seed, gen);
				break;
				case GeneratePattern.ForcedGenderStationary:
				gen = GenForcedGenderStationary (baseLcg.Seed, gen);
				break;
				case GeneratePattern.NoShinyStationary:
				gen = GenNoShinyStationary (baseLcg.Seed, gen);
				break;
				case GeneratePattern.ShinyLockStationary:
				gen = GenShinyLockStationary (baseLcg.Seed, gen);
				break;
				case GeneratePattern.HiddenGrotto:
				gen = GenHiddenGrotto (baseLcg.Seed, gen);
				break;
				// 配布
				case GeneratePattern.ReceivedEgg:
				gen = GenReceivedEgg (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Roaming:
				gen = GenRoaming (baseLcg.Seed, gen);
				break;
				case GeneratePattern.Gift:
				gen = GenGift (baseLcg.Seed, gen);
				break;
				case GeneratePattern.ForcedGenderGift:
				gen = GenForcedGenderGift (baseLcg.Seed, gen);
				break;
				case GeneratePattern.NoShinyGift:
				gen = GenNoShinyGift (baseLcg.Seed, gen);
				break;
				case GeneratePattern.ShinyLockGift:
				gen = GenShinyLockGift (baseLcg.Seed, gen);
				break;
				// Patterns with no routine here, such as Egg, NormalAR and TherianAR, return a
				// fresh result and drop the passed gen. The IV, ability and shiny steps do not run
				// for them.
				default:
				return new GenerateResult ();
			}
			// The twister is rebuilt from the saved seed because the LCG has already moved on;
			// initFrame discards come from GetInitFrameMT.
			if (genIv) {
				MT19937 mt = new MT19937 (mtSeed);
				int initFrame = GetInitFrameMT ();
				mt.Next ((uint)initFrame);
				// Roaming draws the fifth and sixth values into S and C, which swaps their
				// positions compared with the other patterns.
				if (_generateParam.GeneratePattern == GeneratePattern.Roaming) {
					gen.H = mt.Next () >> 27;
					gen.A = mt.Next () >> 27;
					gen.B = mt.Next () >> 27;
					gen.D = mt.Next () >> 27;
					gen.S = mt.Next () >> 27;
					gen.C = mt.Next () >> 27;
				} else {
					gen.H = mt.Next () >> 27;
					gen.A = mt.Next () >> 27;
					gen.B = mt.Next () >> 27;
					gen.C = mt.Next () >> 27;
					gen.D = mt.Next () >> 27;
					gen.S = mt.Next () >> 27;
				}
			}
			//特性
			string[] abilities = Pokemon.GetAbility (gen.Name);
			// Index 2 of the ability list is used for HiddenGrotto or when FixedHidden is set,
			// whatever the PID.
			if (_generateParam.GeneratePattern == GeneratePattern.HiddenGrotto || _generateParam.FixedHidden) {
				gen.Ability = abilities [2];
			} else {
				// Bit 16 of the PID picks index 0 or 1. For example, PID 0x00010000 gives index 1
				// and PID 0x00020000 gives index 0. NormalPID and NoShinyPID flip this bit, so the
				// choice follows their output.
				gen.Ability = abilities [(int)(gen.PID >> 16 & 1)];
			}
			//色違い判定
			uint xor1 = _generateParam.Sid ^ _generateParam.Tid;
			// XOR of the PID's low and high halves. For example, PID 0x00050003 gives 3 ^ 5 = 6.
			uint xor2 = (gen.PID & 0xFFFF) ^ (gen.PID >> 16);
			// A combined value of 0 gives grade 2, and 1..7 gives grade 1. With Tid and Sid both
			// 0, PID 0x00070007 gives grade 2 and 0x00050003 gives grade 1. This matches the
			// ShinyCheck bound of 7 used during rerolls.
			if ((xor1 ^ xor2) == 0)
				gen.Shiny = 2;
			else if ((xor1 ^ xor2) < 8)
				gen.Shiny = 1;
			else
				gen.Shiny = 0;
			//シンクロ
			if (gen.Synchronize && _generateParam.SyncNature != Nature.other) {
				// The synced nature replaces the nature the routine already drew, so the nature
				// draw is still consumed. SyncNature set to other turns the override off.
				gen.Nature = _generateParam.SyncNature;
			}
			return gen;
		}

        /// <summary>
        /// 草むら主人公スロット1
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private uint GetSlot1 ( uint value ) {
            // Maps a 0..99 roll from GenRand to one of 12 slot indices. Luck selects the alternate
            // table, and values above 99 fall back to slot 0. For example, a roll of 45 gives slot
            // 2 normally and slot 8 with Luck; a roll of 99 gives slot 11 in both tables.
            if (_generateParam.Luck) {
                if (value > 99) {
                    return 0;
                } else if (value < 1) {
                    return 0;
                } else if (value < 2) {
                    return 1;
                } else if (value < 6) {
                    return 2;
                } else if (value < 10) {
                    return 3;
                } else if (value < 15) {
                    return 4;
                } else if (value < 20) {
                    return 5;
                } else if (value < 30) {
                    return 6;
                } else if (value < 40) {
                    return 7;
                } else if (value < 50) {
                    return 8;
                } else if (value < 60) {
                    return 9;
                } else if (value < 80) {
                    return 10;
                } else {
                    return 11;
                }
            } else {
                if (value > 99) {
                    return 0;
                } else if (value < 20) {
                    return 0;
                } else if (value < 40) {
                    return 1;
                } else if (value < 50) {
                    return 2;
                } else if (value < 60) {
                    return 3;
                } else if (value < 70) {
                    return 4;
                } else if (value < 80) {
                    return 5;
                } else if (value < 85) {
                    return 6;
                } else if (value < 90) {
                    return 7;
                } else if (value < 94) {
                    return 8;
                } else if (value < 98) {
                    return 9;
                } else if (value < 99) {
                    return 10;
                } else {
                    return 11;
                }
            }
        }

        /// <summary>
        /// 草むら主人公スロット2
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private uint GetSlot2 ( uint value ) {
            // Five-slot table used by Surf and Bubble; a roll of 92 gives slot 2 normally and slot
            // 4 with Luck. Values above 99 give slot 0.
            if (_generateParam.Luck) {
                if (value > 99) {
                    return 0;
                } else if (value < 30) {
                    return 0;
                } else if (value < 50) {
                    return 1;
                } else if (value < 60) {
                    return 2;
                } else if (value < 80) {
                    return 3;
                } else {
                    return 4;
                }
            } else {
                if (value > 99) {
                    return 0;
                } else if (value < 60) {
                    return 0;
                } else if (value < 90) {
                    return 1;
                } else if (value < 95) {
                    return 2;
                } else if (value < 99) {
                    return 3;
                } else {
                    return 4;
                }
            }
        }

        /// <summary>
        /// 草むら主人公スロット3
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private uint GetSlot3 ( uint value ) {
            // Five-slot table used by Fishing and BubbleFishing; a roll of 85 gives slot 2
            // normally and slot 4 with Luck. Values above 99 give slot 0.
            if (_generateParam.Luck) {
                if (value > 99) {
                    return 0;
                } else if (value < 20) {
                    return 0;
                } else if (value < 40) {
                    return 1;
                } else if (value < 60) {
                    return 2;
                } else if (value < 80) {
                    return 3;
                } else {
                    return 4;
                }
            } else {
                if (value > 99) {
                    return 0;
                } else if (value < 40) {
                    return 0;
                } else if (value < 80) {
                    return 1;
                } else if (value < 95) {
                    return 2;
                } else if (value < 99) {
                    return 3;
                } else {
                    return 4;
                }
            }
        }
        /// <summary>
        /// シンクロの判定
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        private void GenSync ( LCG64 lcg, GenerateResult generateResult ) {
            generateResult.Synchronize = (lcg.Next () >> 31) == 1;
        }
        /// <summary>
        /// 主人公のスロット1を求める
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        private void GenSlot1 ( LCG64 lcg, GenerateResult generateResult ) {
            uint slotValue;
            slotValue = GetSlot1 (GenRand (lcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            if (generateResult.Name != "けつばん") {
                generateResult.Name = slotinfo.Item1;
            }
            generateResult.Level = slotinfo.Item2;
            lcg.Next ();
        }

        /// <summary>
        /// 主人公のスロット2を求める
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        private void GenSlot2 ( LCG64 lcg, GenerateResult generateResult ) {
            uint slotValue;
            slotValue = GetSlot2 (GenRand (lcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            if (generateResult.Name != "けつばん") {
                generateResult.Name = slotinfo.Item1;
            }
            generateResult.Level = GenRand (lcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
        }
        /// <summary>
        /// 主人公のスロット3を求める
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        private void GenSlot3 ( LCG64 lcg, GenerateResult generateResult ) {
            uint slotValue;
            slotValue = GetSlot3 (GenRand (lcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            if (generateResult.Name != "けつばん") {
                generateResult.Name = slotinfo.Item1;
            }
            generateResult.Level = GenRand (lcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
        }
        private void GenSkip ( LCG64 lcg, GenerateResult generateResult ) {
            lcg.Next ();
        }
        /// <summary>
        /// N系の処理
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        /// <returns></returns>
        private bool GenN ( LCG64 lcg, GenerateResult generateResult ) {
            // When NPoke is set, this may replace the slot species with one picked from NPokeList;
            // true tells the caller to stop at once, with no level, PID or nature drawn.
            if (_generateParam.NPoke) {
                // The roll is drawn before the list is checked, so a null or empty list still uses
                // one draw. The caller then goes on from the following draw.
                uint slotValue = GenRand (lcg);
                if (_generateParam.NPokeList == null) {
                    return false;
                }
                if (_generateParam.NPokeList.Length == 0) {
                    return false;
                }
                // Lists shorter than four entries take over only on rolls 0..4; longer lists take
                // over on rolls 0..39.
                if (_generateParam.NPokeList.Length < 4) {
                    if (slotValue < 5) {
                        // Scales a draw onto the list indices. With 3 entries, a draw of 2^31
                        // gives (2^31 * 3) >> 32 = 1, the middle entry.
                        ulong i = lcg.Next () * (uint)_generateParam.NPokeList.Length >> 32;
                        generateResult.Name = _generateParam.NPokeList [i];
                        return true;
                    }
                } else if (_generateParam.NPokeList.Length != 0) {
                    if (slotValue < 40) {
                        ulong f = lcg.Next () * (uint)_generateParam.NPokeList.Length >> 32;
                        generateResult.Name = _generateParam.NPokeList [f];
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// ゲンガーの性格固定のためのやつ
        /// </summary>
        /// <param name="lcg"></param>
        /// <returns></returns>
        private uint GenLid ( LCG64 lcg, string name ) {
            // Uses one draw to produce a low-byte value that falls on the chosen gender's side of
            // the species ratio value. The caller puts it into the PID's low 8 bits.
            uint gRatio = (uint)Pokemon.GetGenderRatio (name);
            uint lRatio = gRatio - 1;
            // 性別値を求める
            uint lid = (uint)lcg.Next ();
            // Forced-gender patterns take the gender from FixedGender; all others use
            // FirstPlaceGender. In both cases every value other than Female takes the upper range.
            if (_generateParam.GeneratePattern == GeneratePattern.HiddenGrotto || _generateParam.GeneratePattern == GeneratePattern.ForcedGenderGift || _generateParam.GeneratePattern == GeneratePattern.ForcedGenderStationary) {
                if (_generateParam.FixedGender == Gender.Female) {
                    // Scales into 1..ratio-2. If the ratio value were 127, the result falls in
                    // 1..125.
                    lid = (uint)((ulong)lid * (lRatio - 1) >> 32) + 1;
                } else {
                    // Scales into ratio..253. If the ratio value were 127, the result falls in
                    // 127..253.
                    lid = (uint)((ulong)lid * (254 - gRatio) >> 32) + gRatio;
                }
            } else {
                switch (_generateParam.FirstPlaceGender) {
                    case Gender.Female:
                    lid = (uint)((ulong)lid * (lRatio - 1) >> 32) + 1;
                    break;
                    default:
                    lid = (uint)((ulong)lid * (254 - gRatio) >> 32) + gRatio;
                    break;
                }
            }
            return lid;
        }
        /// <summary>
        /// pidの生成
        /// </summary>
        /// <param name="lcg"></param>
        /// <param name="generateResult"></param>
        /// <param name="cute"></param>
        /// <returns></returns>
        private uint GenPid ( LCG64 lcg, GenerateResult generateResult, bool cute ) {
            GenderRatio gRatio = Pokemon.GetGenderRatio (generateResult.Name);
            // The gender-biased path runs only when cute is set and the ratio is not Genderless,
            // FemaleOnly or zero; otherwise the PID is one plain draw.
            if (cute && gRatio != GenderRatio.Genderless && gRatio != GenderRatio.FemaleOnly && gRatio != 0) {
                Console.WriteLine(gRatio);
                // C# evaluates the left operand first, so the upper 24 bits come from one draw and
                // GenLid then uses the next draw for the low byte. This path uses two draws, the
                // plain path one.
                return ((uint)lcg.Next () & 0xffffff00) | (GenLid (lcg, generateResult.Name));
            } else {
                return (uint)lcg.Next ();
            }
        }
        private void GenItem ( LCG64 lcg, GenerateResult generateResult ) {
            // Species with no items use no draw and leave Item unchanged. Every pattern calls this
            // last, so that changes nothing later in the same frame.
            if (Pokemon.EnabledItems (_generateParam.Rom, generateResult.Name)) {
                string[] items = Pokemon.GetItems (_generateParam.Rom, generateResult.Name);
                // Held-item roll in 0..99. The ability string "ふくがん" raises the thresholds to
                // 60/80/85 from 50/55/56.
                uint itemValue = GenRand (lcg);
                if (_generateParam.Ability == "ふくがん") {
                    // For example, a roll of 70 gives items[2] with that ability, but items[0]
                    // without it, since 70 is past 56.
                    if (itemValue < 60) {
                        generateResult.Item = items [1];
                    } else if (itemValue < 80) {
                        generateResult.Item = items [2];
                    } else if (itemValue < 85) {
                        // items[3] is used only on the AWA, AWATURI and KOIKUSA map types;
                        // elsewhere that band falls back to items[0].
                        if (_generateParam.MapType == MapType.AWA || _generateParam.MapType == MapType.AWATURI || _generateParam.MapType == MapType.KOIKUSA) {
                            generateResult.Item = items [3];
                        } else {
                            generateResult.Item = items [0];
                        }
                    } else {
                        generateResult.Item = items [0];
                    }
                } else {
                    if (itemValue < 50) {
                        generateResult.Item = items [1];
                    } else if (itemValue < 55) {
                        generateResult.Item = items [2];
                    } else if (itemValue < 56) {
                        if (_generateParam.MapType == MapType.AWA || _generateParam.MapType == MapType.AWATURI || _generateParam.MapType == MapType.KOIKUSA) {
                            generateResult.Item = items [3];
                        } else {
                            generateResult.Item = items [0];
                        }
                    } else {
                        generateResult.Item = items [0];
                    }
                }
            }
        }
        private void GenNature ( LCG64 lcg, GenerateResult generateResult ) {
            generateResult.Nature = (Nature)((lcg.Next () * 25) >> 32);
        }
        /// <summary>
        /// 主人公のレベル部分をするやつ
        /// </summary>
        /// <param name="lcg"></param>
        /// <returns></returns>
        private uint GenRand ( LCG64 lcg ) {
            // Both formulas turn a draw into 0..99. For a draw of 2^31, Rom values 0 and 1 give
            // (2^31 * 65535 / 656) >> 32 = 49, while other Rom values give (2^31 * 100) >> 32 =
            // 50. This difference can move a slot or item boundary by one.
            if ( (int) _generateParam.Rom < 2 ) {
                return (uint) ((lcg.Next () * 65535 / 656) >> 32);
            }
            return ( uint ) ( ( lcg.Next () * 100 ) >> 32 );
        }
        private uint GetShinyRecalc () {
            // Number of extra PID draws allowed while looking for a shiny PID: 0 with neither
            // flag, 1 for Luck, 2 for ShinyCharm, 3 for both.
            if ( _generateParam.ShinyCharm && _generateParam.Luck ) {
                return 3;
            } else if ( _generateParam.ShinyCharm ) {
                return 2;
            } else if ( _generateParam.Luck ) {
                return 1;
            } else {
                return 0;
            }
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenGrass ( ulong seed, GenerateResult gen = null ) {
            // Grass encounter. One ability-dependent lead step comes first, then the NPoke check,
            // a slot from GetSlot1, PID with rerolls, nature and item.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            if ( GenN (calcLcg, gen) ) {
                return gen;
            }
            uint slotValue;
            slotValue = GetSlot1 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType,
                _generateParam.MapIndex, slotValue);
            // The slot's species replaces any name set earlier, such as PokeName from Generate.
            gen.Name = slotinfo.Item1;
            // Level is the slot's Item2 value. The draw skipped on the next line keeps the draw
            // count in step without using its value.
            gen.Level = slotinfo.Item2;
            calcLcg.Next ();
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            // Keeps the first PID if it passes ShinyCheck; otherwise draws again, up to
            // GetShinyRecalc times. For example, with ShinyCharm alone and two non-shiny PIDs in a
            // row, the third PID is kept whatever it is.
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            // Nature is (draw * 25) >> 32, giving 0..24; a draw of 2^31 gives 12.
            gen.Nature = (Nature)((calcLcg.Next () * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenShakeGrass ( ulong seed, GenerateResult gen = null ) {
            // Same sequence as GenGrass, except one draw is skipped before the lead step and there
            // is no NPoke check.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            calcLcg.Next ();
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            uint slotValue;
            slotValue = GetSlot1 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType,
                _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = slotinfo.Item2;
            calcLcg.Next ();
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// すながくれ ugly
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenDustCloud ( ulong seed, GenerateResult gen = null ) {
            // Same sequence as GenShakeGrass, but the leading draw decides whether anything
            // appears at all.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            // The encounter happens when (draw * 1000) >> 32 is below 400. On failure the routine
            // returns at once, leaving the other fields from earlier work.
            gen.Enabled = (calcLcg.Next() * 1000 >> 32) < 400;
            if ( !gen.Enabled ) {
                return gen;
            }
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            uint slotValue;
            slotValue = GetSlot1 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = slotinfo.Item2;
            calcLcg.Next ();
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// かげふみ ugly
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenFlyingShadow ( ulong seed, GenerateResult gen = null ) {
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            // Like GenDustCloud, but with a threshold of 200 out of 1000.
            gen.Enabled = (calcLcg.Next() * 1000 >> 32) < 200;
            if ( !gen.Enabled ) {
                return gen;
            }
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            uint slotValue;
            slotValue = GetSlot1 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = slotinfo.Item2;
            calcLcg.Next ();
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenSurf ( ulong seed, GenerateResult gen = null ) {
            // Surf encounter. It uses the five-slot table and draws the level within the slot's
            // range instead of skipping a draw.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            if ( GenN (calcLcg, gen) ) {
                return gen;
            }
            uint slotValue;
            slotValue = GetSlot2 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            // The level is a roll modulo the range width, added to the minimum. For a slot
            // spanning 20..25 and a roll of 47, 47 % 6 = 5 gives level 25.
            gen.Level = GenRand (calcLcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenBubble ( ulong seed, GenerateResult gen = null ) {
            // Same sequence as GenSurf, except one draw is skipped before the lead step and there
            // is no NPoke check.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            calcLcg.Next ();
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            uint slotValue;
            slotValue = GetSlot2 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = GenRand (calcLcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// あわあわつり ugly
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenBubbleFishing ( ulong seed, GenerateResult gen = null ) {
            // Unlike the grass and surf routines, the sync draw comes first and the ability check
            // comes after one skipped draw. So "メロメロボディ" here uses the sync draw as well as its
            // own roll.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            if ( _generateParam.Ability != "ふくがん" ) {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            calcLcg.Next ();
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            }
            uint slotValue;
            // Fishing slots use the GetSlot3 table, and the level is drawn within the slot range
            // as in GenSurf.
            slotValue = GetSlot3 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = GenRand (calcLcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// つり ugly
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenFishing ( ulong seed, GenerateResult gen = null ) {
            // Same order as GenBubbleFishing, but the draw after the sync check decides whether
            // anything bites instead of being skipped.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            if ( _generateParam.Ability != "ふくがん" ) {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            // The catch succeeds when the draw's top bit is 0. On failure the routine returns
            // before any slot, PID or nature draw.
            gen.Enabled = ( calcLcg.Next() >> 31) == 0;
            if ( !gen.Enabled ) {
                return gen;
            }
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            }
            uint slotValue;
            slotValue = GetSlot3 (GenRand (calcLcg));
            var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
            gen.Name = slotinfo.Item1;
            gen.Level = GenRand (calcLcg) % (slotinfo.Item3 - slotinfo.Item2 + 1) + slotinfo.Item2;
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenMass ( ulong seed, GenerateResult gen = null ) {
            // Mass-outbreak encounter. After the lead step and NPoke check, a 0..99 roll below 40
            // yields PokeName itself; other rolls fall back to a normal grass slot.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            if ( GenN (calcLcg, gen) ) {
                return gen;
            }
            //先頭固定の時にいかす＝先頭は単の時のみ使用していい
            if ( GenRand (calcLcg) < 40 ) {
                gen.Name = _generateParam.PokeName;
                calcLcg.Next ();
                // One draw is skipped, and then the level is roll % 41 + 15, giving 15..55. For
                // example, a roll of 60 gives 60 % 41 + 15 = 34.
                gen.Level = GenRand (calcLcg) % 41 + 15;
            } else {
                uint slotValue;
                slotValue = GetSlot1 (GenRand (calcLcg));
                var slotinfo = Map.GetSlot (_generateParam.Rom, _generateParam.MapType, _generateParam.MapIndex, slotValue);
                gen.Name = slotinfo.Item1;
                gen.Level = slotinfo.Item2;
                calcLcg.Next ();
            }
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenNormalStationary ( ulong seed, GenerateResult gen = null ) {
            // Fixed-species encounter. Only the lead step, PID with rerolls, nature and item are
            // drawn.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenForcedGenderStationary ( ulong seed, GenerateResult gen = null ) {
            // The PID is always gender-biased through GenLid, because cute is passed as true. No
            // ability-dependent roll is drawn, only the sync bit unless the ability is "ふくがん".
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            //ふくがん
            if ( _generateParam.Ability != "ふくがん" ) {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            gen.PID = NormalPID (GenPid (calcLcg, gen, true));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NormalPID (GenPid (calcLcg, gen, true));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenNoShinyStationary ( ulong seed, GenerateResult gen = null ) {
            // Like GenNormalStationary, but each PID goes through NoShinyPID. That never returns a
            // PID passing ShinyCheck, so the reroll loop always runs GetShinyRecalc times and uses
            // that many extra PID draws.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            bool cute = false;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    cute = true;
                } else {
                    calcLcg.Next ();
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            gen.PID = NoShinyPID (GenPid (calcLcg, gen, cute));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NoShinyPID (GenPid (calcLcg, gen, cute));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenShinyLockStationary ( ulong seed, GenerateResult gen = null ) {
            // Builds the PID from a single low byte so that the XOR of its halves with Tid and Sid
            // comes out fixed, with no reroll loop.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            uint last = 0;
            //メロメロ
            if ( _generateParam.Ability == "メロメロボディ" ) {
                // A roll below 67 takes the low byte from GenLid, which is at most 253. Otherwise
                // one draw is skipped and the next supplies the low byte.
                if ( ( GenRand (calcLcg) ) < 67 ) {
                    last = GenLid (calcLcg, gen.Name);
                } else {
                    calcLcg.Next ();
                    last = (uint)calcLcg.Next () & 0xff;
                }
            } else if ( _generateParam.Ability == "ふくがん" ) {
            } else {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            // Abilities other than "メロメロボディ" take the low byte from the next draw after the
            // optional sync bit.
            if ( _generateParam.Ability != "メロメロボディ" ) {
                last = (uint)calcLcg.Next () & 0xff;

            }
            // The high half is last ^ Tid ^ Sid ^ 1, so with 16-bit IDs the shiny XOR in Generate
            // works out to exactly 1. For example, last 0x12 with Tid 0 and Sid 0 gives PID
            // 0x00130012, and 0x13 ^ 0x12 = 1, so the grade is 1.
            gen.PID = last | ((last ^ _generateParam.Tid ^ _generateParam.Sid ^ 1) << 16);
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenRoaming ( ulong seed, GenerateResult gen = null ) {
            // One plain draw is the PID and the next gives the nature. There is no lead step,
            // reroll or item draw, and Level is left as it was.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            gen.PID = (uint)calcLcg.Next ();
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenHiddenGrotto ( ulong seed, GenerateResult gen = null ) {
            // The first draw sets Level to (draw * 5) >> 32, a value in 0..4 stored as is. The PID
            // is gender-biased toward FixedGender and passed through NoShinyPID, so the reroll
            // loop always runs GetShinyRecalc times.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Level = (uint)(calcLcg.Next() * 5 >> 32);
            gen.Name = _generateParam.PokeName;
            //ふくがん
            if ( _generateParam.Ability != "ふくがん" ) {
                gen.Synchronize = ( calcLcg.Next() >> 31) == 1;
            }
            gen.PID = NoShinyPID (GenPid (calcLcg, gen, true));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NoShinyPID (GenPid (calcLcg, gen, true));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenForcedGenderGift ( ulong seed, GenerateResult gen = null ) {
            // No lead draw at all. The PID is biased toward FixedGender through GenLid and made
            // non-shiny, then nature and item follow.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;

            gen.PID = NoShinyPID (GenPid (calcLcg, gen, true));
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = NoShinyPID (GenPid (calcLcg, gen, true));
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenReceivedEgg ( ulong seed, GenerateResult gen = null ) {
            // Level is fixed at 1. One plain draw gives the PID and one draw is skipped before the
            // nature; no item is drawn.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            gen.Level = 1;
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            gen.PID = (uint)calcLcg.Next ();
            calcLcg.Next ();
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenNormalAR ( ulong seed, GenerateResult gen = null ) {
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            gen.PID = (uint)calcLcg.Next ();
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenGift ( ulong seed, GenerateResult gen = null ) {
            // The PID is a plain draw with bit 16 flipped. The gift PID does not get NormalPID's
            // top-bit adjustment.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            gen.PID = (uint)calcLcg.Next ();
            gen.PID ^= 0x10000;
            // Each reroll repeats the bit-16 flip, so every candidate PID is built the same way as
            // the first.
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = (uint)calcLcg.Next ();
                    gen.PID ^= 0x10000;
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenNoShinyGift ( ulong seed, GenerateResult gen = null ) {
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            // Like GenGift, but any candidate that passes ShinyCheck gets bit 28 flipped, so the
            // loop never stops early and always runs GetShinyRecalc times.
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            gen.PID = (uint)calcLcg.Next ();
            gen.PID ^= 0x10000;
            if ( ShinyCheck (gen.PID) ) gen.PID ^= 0x10000000;
            for ( int i = 0; i < GetShinyRecalc (); i++ ) {
                if ( ShinyCheck (gen.PID) ) {
                    break;
                } else {
                    gen.PID = (uint)calcLcg.Next ();
                    gen.PID ^= 0x10000;
                    if ( ShinyCheck (gen.PID) ) gen.PID ^= 0x10000000;
                }
            }
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// 以下にポケモンごとの生成条件を記述する
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="gen"></param>
        /// <returns></returns>
        private GenerateResult GenShinyLockGift ( ulong seed, GenerateResult gen = null ) {
            // Same fixed-XOR construction as GenShinyLockStationary, taking the low byte straight
            // from the first draw with no lead step.
            if ( gen == null ) {
                gen = new GenerateResult ();
            }
            calcLcg.Seed = seed;
            gen.Name = _generateParam.PokeName;
            uint last = (uint)calcLcg.Next () & 0xff;
            gen.PID = last | ((last ^ _generateParam.Tid ^ _generateParam.Sid ^ 1) << 16);
            gen.Nature = (Nature)((calcLcg.Next() * 25) >> 32);
            GenItem (calcLcg, gen);
            return gen;
        }
        /// <summary>
        /// Flips bit 16, then flips bit 31 when needed so that bit 31 XOR bit 0 equals the low bit
        /// of Tid ^ Sid. For example, with odd Tid ^ Sid and PID 0x00000000, the flip gives
        /// 0x00010000, and the parity check then sets bit 31, giving 0x80010000.
        /// </summary>
        private uint NormalPID ( uint pid ) {
            pid ^= 0x10000;
            if ( (((_generateParam.Tid ^ _generateParam.Sid) & 1) ^ (pid >> 31) ^ (pid & 1)) != 0 ) {
                pid ^= 0x80000000;
            }
            return pid;
        }
        /// <summary>
        /// Flips bit 16 and, if the result would pass ShinyCheck, flips bit 28. That adds or
        /// removes 0x1000 in the high half and pushes the XOR from 0..7 up to at least 0x1000, so
        /// the result never passes ShinyCheck.
        /// </summary>
        private uint NoShinyPID ( uint pid ) {
            pid ^= 0x10000;
            if ( ShinyCheck (pid) ) {
                pid ^= 0x10000000;
            }
            return pid;
        }
        /// <summary>
        /// True when the XOR of the PID halves and both IDs is at most 7. Generate's grading uses
        /// the same bound, splitting off 0 as its own grade.
        /// </summary>
        private bool ShinyCheck ( uint pid ) {
            uint h = pid >> 16;
            uint l = pid & 0xffff;
            return (h ^ l ^ _generateParam.Tid ^ _generateParam.Sid) <= 7;
        }
        /// <summary>
        /// Number of Mersenne Twister outputs to discard before the IV draws. GetIvs and Generate
        /// both use it so that they agree.
        /// </summary>
        public int GetInitFrameMT () {
            switch ( _generateParam.GeneratePattern ) {
                case GeneratePattern.Grass:
                case GeneratePattern.ShakeGrass:
                case GeneratePattern.Surf:
                case GeneratePattern.Fishing:
                case GeneratePattern.Bubble:
                case GeneratePattern.BubbleFishing:
                case GeneratePattern.Mass:
                case GeneratePattern.DustCloud:
                case GeneratePattern.FlyingShadow:
                case GeneratePattern.NormalStationary:
                case GeneratePattern.ForcedGenderStationary:
                case GeneratePattern.NoShinyStationary:
                case GeneratePattern.ShinyLockStationary:
                case GeneratePattern.Gift:
                case GeneratePattern.ForcedGenderGift:
                case GeneratePattern.NoShinyGift:
                case GeneratePattern.ShinyLockGift:
                case GeneratePattern.Roaming:
                case GeneratePattern.HiddenGrotto:
                    // All wild, stationary, gift, roaming and grotto patterns skip 0 outputs when
                    // Rom is below 2 and 2 otherwise.
                    return (int) _generateParam.Rom < 2 ? 0 : 2;
                    // 孵化
                case GeneratePattern.ReceivedEgg:
                    // ReceivedEgg skips 1 or 3, and Egg 7 or 9, by the same Rom split. The two AR
                    // patterns use fixed counts, and unlisted patterns skip none.
                    return (int) _generateParam.Rom < 2 ? 1 : 3;
                case GeneratePattern.Egg:
                    return (int) _generateParam.Rom < 2 ? 7 : 9;
                case GeneratePattern.NormalAR:
                    return 9;
                case GeneratePattern.TherianAR:
                    return 22;
                default:
                return 0;
            }
        }
    }
}
