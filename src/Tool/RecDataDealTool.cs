/*
 * Rescales record measurements with per-record factors derived from the row id and the last four
 * characters of the record time. It then turns filtered record lists into an idle current, a mean
 * pile radius and per-depth section radii, and builds those radii into a closed outline for
 * drawing. All three scaling methods share the same key-building steps: ImportRecDataGetRight
 * divides the fields, while ImportCSVDataGetRight and UnModulateData2ModulateData multiply them,
 * so a multiply and a divide with the same nonzero factors cancel. GetDepthSectionRadius reads
 * MeanRadius and PileIdelCurrent from the pile, so these must be set before it runs.
 * SetDefaultPileData reads the DataPerDepthList that GetDepthSectionRadius fills, and
 * CutCasingLenFromPile trims the resulting PileDataList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.Tool
{
    /// <summary>
    /// Has no fields: every method works only on its arguments and changes the passed view models
    /// in place.
    /// </summary>
    public class RecDataDealTool
    {
        //导入后的真实数据处理
        public void ImportRecDataGetRight(RawRecordDataModel RawRecDataModel, List<RawRecordDataModel> list)
        {
            string t = "";
            // The id is both padded into the four-character string t and added numerically into
            // SumA.
            int lowID = RawRecDataModel.rowId;          
            string time = RawRecDataModel.currentTime.ToString();
            double SumA, SumB, ResultA, ResultB, ResultCurrent;
            int EndRight = 0, LowlUp = 0, HighDown = 0, HighUp = 0;

            // The record time's string form must have at least four characters, and those last
            // four must be digits, or Substring or int.Parse throws.
            time = time.Substring(time.Length - 4);//取时间后四位
            //lowID转换字符串
            if (lowID >= 1000)
                t = lowID.ToString();
            else if (lowID < 1000 && lowID >= 100)
                t = "0" + lowID.ToString();
            else if (lowID < 100 && lowID >= 10)
                t = "00" + lowID.ToString();
            else
                t = "000" + lowID.ToString();
            // SumA is the divisor for all three factors. Example: rowId 7 with a time ending
            // "1234" gives t "0007" and SumA 7 + 1234 = 1241.
            SumA = lowID + int.Parse(time); //和
            //求差
            if (lowID % 3 == 1)
            {
                // The id modulo 3 selects how many edge digits (1, 2 or 3) are compared and
                // swapped. With 7 (7 % 3 = 1): EndRight 7, LowlUp 0, HighDown 4, HighUp 1, so the
                // test compares |1-7| = 6 with |0-4| = 4.
                EndRight = int.Parse(t.Substring(t.Length - 1));
                LowlUp = int.Parse(t.Substring(0, 1));
                HighDown = int.Parse(time.Substring(time.Length - 1));
                HighUp = int.Parse(time.Substring(0, 1));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))//不成立
                {
                    // When the differences are unequal, the leading digits of t are also replaced
                    // by the tail of time. Example: t becomes "4007" and time becomes "7234". That
                    // altered t is what gets appended at the end.
                    t = time.Substring(time.Length - 1) + t.Substring(1);
                    time = t.Substring(t.Length - 1) + time.Substring(1);
                }
                else
                    time = t.Substring(t.Length - 1) + time.Substring(1);
            }
            // With a two-digit width, the 2-character tails of the four-character t and time are
            // swapped into their heads.
            if (lowID % 3 == 2)
            {
                EndRight = int.Parse(t.Substring(t.Length - 2));
                LowlUp = int.Parse(t.Substring(0, 2));
                HighDown = int.Parse(time.Substring(time.Length - 2));
                HighUp = int.Parse(time.Substring(0, 2));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 2) + t.Substring(2);
                    time = t.Substring(t.Length - 2) + time.Substring(2);
                }
                else
                    time = t.Substring(t.Length - 2) + time.Substring(2);
            }
            // The three-digit case is the only one where the overwritten t also changes the
            // characters moved into time, since t's last three characters then include two from
            // time.
            if (lowID % 3 == 0)
            {
                EndRight = int.Parse(t.Substring(t.Length - 3));
                LowlUp = int.Parse(t.Substring(0, 3));
                HighDown = int.Parse(time.Substring(time.Length - 3));
                HighUp = int.Parse(time.Substring(0, 3));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 3) + t.Substring(3);
                    time = t.Substring(t.Length - 3) + time.Substring(3);
                }
                else
                    time = t.Substring(t.Length - 3) + time.Substring(3);
            }
            // The key is time (4 characters) followed by t (at least 4), so it is always at least
            // 8 characters and the splits at 3, 4 and 5 below stay in range.
            time += t;
            // The first factor splits the key after four characters. Example: "72344007" gives
            // 7234 + 4007 = 11241, and 11241 / 1241 ≈ 9.06 divides sandFlow.
            ResultA = int.Parse(time.Substring(0, 4)) + int.Parse(time.Substring(4));
            // SumA is zero only when the id and the four time digits are both zero. In that case
            // every factor is forced to 0.
            if (SumA != 0)
                ResultB = ResultA / SumA;
            else ResultB = 0;

            // list.Last() throws on an empty list, so list must be non-empty whenever a zero
            // factor meets a zero field.
            if (ResultB == 0)
            {
                if (RawRecDataModel.sandFlow == 0)
                    RawRecDataModel.sandFlow = list.Last().sandFlow;
                else
                    RawRecDataModel.sandFlow /= 1.05;
            }
            else RawRecDataModel.sandFlow /= ResultB;

            // The second factor splits after five characters. Example: 72344 + 7 = 72351, and
            // 72351 / 1241 ≈ 58.30 scales depth, depthMax and compactionDepth alike.
            ResultA = int.Parse(time.Substring(0, 5)) + int.Parse(time.Substring(5));
            if (SumA != 0)
                SumB = ResultA / SumA;
            else SumB = 0;

            if (SumB == 0)
            {
                if (RawRecDataModel.depth == 0)
                    RawRecDataModel.depth = list.Last().depth;
                else
                    RawRecDataModel.depth /= 1.05;

                if (RawRecDataModel.depthMax == 0)
                    RawRecDataModel.depthMax = list.Last().depthMax;
                else
                    RawRecDataModel.depthMax /= 1.05;

                if (RawRecDataModel.compactionDepth == 0)
                    RawRecDataModel.compactionDepth = list.Last().compactionDepth;
                else
                    RawRecDataModel.compactionDepth /= 1.05;
            }
            else
            {
                // The same SumB divides all three depth fields, which keeps their ratios to each
                // other unchanged.
                RawRecDataModel.depth /= SumB;
                RawRecDataModel.depthMax /= SumB;
                RawRecDataModel.compactionDepth /= SumB;
            }

            // The third factor splits after three characters. Example: 723 + 44007 = 44730, and
            // 44730 / 1241 ≈ 36.04 scales current.
            ResultA = int.Parse(time.Substring(0, 3)) + int.Parse(time.Substring(3));
            if (SumA != 0)
                ResultCurrent = ResultA / SumA;//电流激震器震幅提高量
            else ResultCurrent = 0;

            if (ResultCurrent == 0)
            {
                if (RawRecDataModel.current == 0)
                    RawRecDataModel.current = list.Last().current;
                else
                    RawRecDataModel.current /= 1.05;
            }
            else
                RawRecDataModel.current /= ResultCurrent;
        }

        //CSV导入后的真实数据处理
        public void ImportCSVDataGetRight(RawRecordDataModel RawRecDataModel, List<RawRecordDataModel> list)
        {
            // Builds exactly the same key and factors as ImportRecDataGetRight, but multiplies
            // instead of dividing. The zero-factor fallback multiplies by 1.05, and a zero field
            // is still copied from list.Last().
            string t = "";
            int lowID = RawRecDataModel.rowId;
            double SumA, SumB, ResultA, ResultB, ResultCurrent;
            int EndRight = 0, LowlUp = 0, HighDown = 0, HighUp = 0;

            string time = RawRecDataModel.currentTime.ToString();
            time = time.Substring(time.Length - 4);//取时间后四位
            //lowID转换字符串
            if (lowID >= 1000)
                t = lowID.ToString();
            else if (lowID < 1000 && lowID >= 100)
                t = "0" + lowID.ToString();
            else if (lowID < 100 && lowID >= 10)
                t = "00" + lowID.ToString();
            else
                t = "000" + lowID.ToString();
            // The sum, digit swaps and splits must stay identical to the other two methods, or the
            // factors stop matching between them.
            SumA = lowID + int.Parse(time); //和
            //求差
            if (lowID % 3 == 1)
            {
                EndRight = int.Parse(t.Substring(t.Length - 1));
                LowlUp = int.Parse(t.Substring(0, 1));
                HighDown = int.Parse(time.Substring(time.Length - 1));
                HighUp = int.Parse(time.Substring(0, 1));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))//不成立
                {
                    t = time.Substring(time.Length - 1) + t.Substring(1);
                    time = t.Substring(t.Length - 1) + time.Substring(1);
                }
                else
                    time = t.Substring(t.Length - 1) + time.Substring(1);
            }
            if (lowID % 3 == 2)
            {
                EndRight = int.Parse(t.Substring(t.Length - 2));
                LowlUp = int.Parse(t.Substring(0, 2));
                HighDown = int.Parse(time.Substring(time.Length - 2));
                HighUp = int.Parse(time.Substring(0, 2));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 2) + t.Substring(2);
                    time = t.Substring(t.Length - 2) + time.Substring(2);
                }
                else
                    time = t.Substring(t.Length - 2) + time.Substring(2);
            }
            if (lowID % 3 == 0)
            {
                EndRight = int.Parse(t.Substring(t.Length - 3));
                LowlUp = int.Parse(t.Substring(0, 3));
                HighDown = int.Parse(time.Substring(time.Length - 3));
                HighUp = int.Parse(time.Substring(0, 3));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 3) + t.Substring(3);
                    time = t.Substring(t.Length - 3) + time.Substring(3);
                }
                else
                    time = t.Substring(t.Length - 3) + time.Substring(3);
            }
            // The appended key here feeds the same 4-, 5- and 3-character splits as the other
            // methods.
            time += t;
            ResultA = int.Parse(time.Substring(0, 4)) + int.Parse(time.Substring(4));
            if (SumA != 0)
                ResultB = ResultA / SumA;
            else ResultB = 0;

            if (ResultB == 0)
            {
                // A zero field is taken from the previous record, not scaled, so a second pass
                // over the same record does not reverse it.
                if (RawRecDataModel.sandFlow == 0)
                    RawRecDataModel.sandFlow = list.Last().sandFlow;
                else
                    RawRecDataModel.sandFlow *= 1.05;
            }
            else
                RawRecDataModel.sandFlow *= ResultB;

            // With the example key, depth, depthMax and compactionDepth are multiplied by about
            // 58.30.
            ResultA = int.Parse(time.Substring(0, 5)) + int.Parse(time.Substring(5));
            if (SumA != 0)
                SumB = ResultA / SumA;
            else SumB = 0;

            if (SumB == 0)
            {
                if (RawRecDataModel.depth == 0)
                    RawRecDataModel.depth = list.Last().depth;
                else
                    RawRecDataModel.depth *= 1.05;

                if (RawRecDataModel.depthMax == 0)
                    RawRecDataModel.depthMax = list.Last().depthMax;
                else
                    RawRecDataModel.depthMax *= 1.05;

                if (RawRecDataModel.compactionDepth == 0)
                    RawRecDataModel.compactionDepth = list.Last().compactionDepth;
                else
                    RawRecDataModel.compactionDepth *= 1.05;
            }
            else
            {
                // Multiplying the three depth fields by the same SumB keeps depth and depthMax in
                // the same proportion.
                RawRecDataModel.depth *= SumB;
                RawRecDataModel.depthMax *= SumB;
                RawRecDataModel.compactionDepth *= SumB;
            }

            // current is multiplied by the three-character split factor, about 36.04 in the
            // example.
            ResultA = int.Parse(time.Substring(0, 3)) + int.Parse(time.Substring(3));
            if (SumA != 0)
                ResultCurrent = ResultA / SumA;//电流激震器震幅提高量
            else ResultCurrent = 0;

            if (ResultCurrent == 0)
            {
                if (RawRecDataModel.current == 0)
                    RawRecDataModel.current = list.Last().current;
                else
                    RawRecDataModel.current *= 1.05;
            }
            else
                RawRecDataModel.current *= ResultCurrent;
        }

        //对一个未调制过的数据进行调制 在经过真实数据的处理后的数据二次调制
        //调制后同真实数据还原相反
        public static void UnModulateData2ModulateData(RecDataViewModel RawRecDataModel)
        {
            // Multiplies the view model's fields by the same three factors with no list fallback.
            // When SumA is zero, each factor becomes 1.05, which matches the 1.05 divisor
            // ImportRecDataGetRight uses for a nonzero field.
            string t = "";
            int lowID = RawRecDataModel.rowId;
            double SumA, SumB, ResultA, ResultB, ResultCurrent;
            int EndRight = 0, LowlUp = 0, HighDown = 0, HighUp = 0;

            string time = RawRecDataModel.currentTime.ToString();
            time = time.Substring(time.Length - 4);//取时间后四位
            //lowID转换字符串
            if (lowID >= 1000)
                t = lowID.ToString();
            else if (lowID < 1000 && lowID >= 100)
                t = "0" + lowID.ToString();
            else if (lowID < 100 && lowID >= 10)
                t = "00" + lowID.ToString();
            else
                t = "000" + lowID.ToString();
            // Works on a RecDataViewModel rather than a RawRecordDataModel, but uses the same
            // rowId and currentTime fields, so the keys match the import methods.
            SumA = lowID + int.Parse(time); //和
            //求差
            if (lowID % 3 == 1)
            {
                EndRight = int.Parse(t.Substring(t.Length - 1));
                LowlUp = int.Parse(t.Substring(0, 1));
                HighDown = int.Parse(time.Substring(time.Length - 1));
                HighUp = int.Parse(time.Substring(0, 1));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))//不成立
                {
                    t = time.Substring(time.Length - 1) + t.Substring(1);
                    time = t.Substring(t.Length - 1) + time.Substring(1);
                }
                else
                    time = t.Substring(t.Length - 1) + time.Substring(1);
            }
            if (lowID % 3 == 2)
            {
                EndRight = int.Parse(t.Substring(t.Length - 2));
                LowlUp = int.Parse(t.Substring(0, 2));
                HighDown = int.Parse(time.Substring(time.Length - 2));
                HighUp = int.Parse(time.Substring(0, 2));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 2) + t.Substring(2);
                    time = t.Substring(t.Length - 2) + time.Substring(2);
                }
                else
                    time = t.Substring(t.Length - 2) + time.Substring(2);
            }
            if (lowID % 3 == 0)
            {
                EndRight = int.Parse(t.Substring(t.Length - 3));
                LowlUp = int.Parse(t.Substring(0, 3));
                HighDown = int.Parse(time.Substring(time.Length - 3));
                HighUp = int.Parse(time.Substring(0, 3));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 3) + t.Substring(3);
                    time = t.Substring(t.Length - 3) + time.Substring(3);
                }
                else
                    time = t.Substring(t.Length - 3) + time.Substring(3);
            }
            // The key building above is copied unchanged from the import methods; any change must
            // be made in all three places.
            time += t;
            ResultA = int.Parse(time.Substring(0, 4)) + int.Parse(time.Substring(4));
            // Here a nonzero SumA with a zero split sum gives a factor of 0, and the field then
            // becomes 0.
            if (SumA != 0)
                ResultB = ResultA / SumA;
            else ResultB = 1.05;
            RawRecDataModel.sandFlow *= ResultB;

            // The five-character split factor scales depth, depthMax and compactionDepth together.
            ResultA = int.Parse(time.Substring(0, 5)) + int.Parse(time.Substring(5));
            if (SumA != 0)
                SumB = ResultA / SumA;
            else SumB = 1.05;

            RawRecDataModel.depth *= SumB;
            RawRecDataModel.depthMax *= SumB;
            RawRecDataModel.compactionDepth *= SumB;


            // The three-character split factor scales current.
            ResultA = int.Parse(time.Substring(0, 3)) + int.Parse(time.Substring(3));
            if (SumA != 0)
                ResultCurrent = ResultA / SumA;//电流激震器震幅提高量
            else ResultCurrent = 1.05;

            RawRecDataModel.current *= ResultCurrent;
        }

        // 返回从LoweLimit到Hmgh Limit中的随机数
        public int RandomValueGet(int LowLimit, int HighLimit)
        {
            // A new Random is seeded from a fresh Guid's hash on each call. Next returns a value
            // from LowLimit up to HighLimit - 1, and throws if LowLimit exceeds HighLimit.
            int BySysTyime = Guid.NewGuid().GetHashCode();//根据系统生成的种子
            Random Randoms = new Random(BySysTyime);
            return Randoms.Next(LowLimit, HighLimit);
        }

        //测量停机下桩到结束深度的电流
        public double IdelCurrentGet(List<RawRecordDataModel> RawRecDataModelList)
        {
            // Averages current over drilling-state samples (msState 0 or 2) that occur in runs of
            // three consecutive strictly decreasing depths, taken in time order. Returns 0 when no
            // such run exists.
            List<RawRecordDataModel> RecDataModelList1 = new List<RawRecordDataModel>();
            List<RawRecordDataModel> RecDataModelList2 = new List<RawRecordDataModel>();
            // Ordering by time makes depth changes reflect successive samples, which the run test
            // below depends on.
            RecDataModelList1 = RawRecDataModelList.Where(c => c.msState == 0 || c.msState == 2)
                    .OrderBy(c => c.currentTime)
                    .ToList();
            List<RawRecordDataModel> TempList = new List<RawRecordDataModel>();
            double current = 0;
            foreach (RawRecordDataModel item in RecDataModelList1)
            {
                // The first sample only opens a run and is not compared with anything.
                if (TempList.Count == 0)
                {
                    TempList.Add(item);
                    continue;
                }
                else
                {
                    double depth = TempList.Last().depth;
                    // An equal or greater depth ends the run and starts a new one at this sample.
                    // Example: depths 5, 4, 6 keep only [6].
                    if (item.depth >= depth)
                    {
                        TempList.Clear();
                        TempList.Add(item);
                    }
                    else
                    {
                        TempList.Add(item);
                    }
                    // A full run is kept and the buffer emptied, so depths 5, 4, 3, 2 give one run
                    // [5, 4, 3] and start a new one at 2.
                    if (TempList.Count == 3)// 判断停机下桩状态正确性 
                    {
                        RecDataModelList2.AddRange(TempList);
                        TempList.Clear();
                    }
                }
            }

            // Average would throw on an empty list, so with no full run the result stays 0.
            if (RecDataModelList2.Count > 0)
            {
                current = RecDataModelList2
                        .Average(c => c.current);
            }
            return current;
        }

        //得到混凝土桩的桩均半径
        public double GetMabiR(PileViewModel pileViewModel, Interface InterfaceTool, bool CasingUsed)
        {

            // Mean radius is sqrt(StoneColumn × density ratio / (DepthMax − casing length) /
            // 3.14), with 3.14 used as π. Example: 6.28 × 1 / 10 / 3.14 = 0.2, so R ≈ 0.447.
            double CasingLen = 0;
            if (CasingUsed == true)
            {
                // Last() and the Average calls below throw when SourceGatherDataList is empty.
                CasingLen = pileViewModel.SourceGatherDataList.Last().pileHead;
            }
            // A working length of zero or less would divide by zero or give a negative area, so an
            // error box is shown and 0 is returned.
            if (pileViewModel.DepthMax - CasingLen <= 0)//结束深度小于套管深度 崩溃
            {
                InterfaceTool.MsgboxPileMeanRadiusCalError("");

                return 0;
            }
            else
            {
                double sandCurrentCoe;
                double sumstoneDensity = pileViewModel.SourceGatherDataList.Average(c => c.stoneDensity);
                double sumcompactedDensity = pileViewModel.SourceGatherDataList.Average(c => c.compactedDensity);
                // When the compacted densities average to zero or less, the ratio falls back to 1
                // so that StoneColumn is used unchanged.
                if (sumcompactedDensity > 0)
                {
                    sandCurrentCoe = sumstoneDensity / sumcompactedDensity;
                }
                else
                {
                    sandCurrentCoe = 1;
                }
                double TopArea = (pileViewModel.StoneColumn * sandCurrentCoe) / (pileViewModel.DepthMax - CasingLen) / 3.14;
                double R;
                // A zero or negative area is returned as is, without taking the square root, so
                // callers can get 0 or a negative value.
                if (TopArea <= 0)
                {
                    return TopArea;
                }
                else R = Math.Sqrt(TopArea);//平均半径 开根（（结束线当量/（结束深度-套管深度））/3.14）               
                return R;
            }

        }

        //获得混凝土桩的（不)同深度的断面半径
        //传值得3个参数 第一个是pile的类参数对空心的继承，防止修改原始数据，第二第三个是提示对话框及相关要求，第四个是系数
        public void GetDepthSectionRadius(PileViewModel pileViewModel, Interface InterfaceTool, ConfigDataModel MyConfigDataModel, ref bool ShapeShowEnable)
        {
            // Splits drilling samples into depth segments and sums their above-idle current. It
            // then adds compaction current per segment and maps both sums linearly onto radii
            // between MeanRadius and a ratio times it. The results are appended to
            // DataPerDepthList, so entries from an earlier call stay in the list.
            List<RecDataViewModel> SourceList = new List<RecDataViewModel>();
            List<RecDataViewModel> StaticSourceList = new List<RecDataViewModel>();
            bool CalPenotrationPerDepthSuccess = false;//钻进时；深度采点电流合计集合求值成功标志.
            bool CalCompactionPerDepthSuccess = false;//挤密时

            int Index1 = 0, Index2 = 0;
            // Sorting by depth before filtering lets the loop walk samples from shallow to deep.
            SourceList = pileViewModel.SourceGatherDataList.OrderBy(c => c.depth)
               .Where(c => c.msState == 0 || c.msState == 2)//混凝土桩：钻进时
               .ToList();

            StaticSourceList = pileViewModel.SourceGatherDataList.OrderBy(c => c.depth)
               .Where(c => c.msState == 1)//混凝土桩：挤密时
               .ToList();

            // Without drilling samples no segments are created here. The compaction pass then only
            // updates entries already in the list.
            if (SourceList.Count == 0)//钻进采点数为0
            {
                InterfaceTool.MsgboxPileRadiusCalPenetrationDataError("");
            }
            else
            {
                foreach (RecDataViewModel item in SourceList)
                {
                    // Index1 marks the first sample of the open segment and Index2 the current
                    // sample, so the first sample just advances Index2.
                    if (Index2 == 0)
                    {
                        Index2++;
                        continue;
                    }
                    // A segment closes before the sample that crosses PointDistances. Example:
                    // step 0.5 and depths 0, 0.2, 0.4, 0.6 give a segment 0–0.4, and 0.6 starts
                    // the next one.
                    if (item.depth - SourceList[Index1].depth >= MyConfigDataModel.PointDistances)
                    {
                        DataPerDepth dataPerDepth = new DataPerDepth();
                        // Only samples above PileIdelCurrent count, so idle current adds nothing
                        // to the sum.
                        dataPerDepth.PenotrationCurrentSum = SourceList.Skip(Index1)
                        .Take(Index2 - Index1)
                        .Where(c => c.current > pileViewModel.PileIdelCurrent)
                        .Sum(c => c.current);
                        dataPerDepth.StartDepth = SourceList[Index1].depth;
                        dataPerDepth.EndDepth = SourceList[Index2 - 1].depth;
                        Index1 = Index2;
                        pileViewModel.DataPerDepthList.Add(dataPerDepth);
                    }
                    // Closes the trailing segment at the last sample. Take(Index2 - Index1) stops
                    // before that sample, while EndDepth is its depth. Example: 0.6, 0.8 sums only
                    // 0.6.
                    if (Index2 == SourceList.Count - 1 && Index1 != Index2)//匹配最后一个值
                    {
                        DataPerDepth dataPerDepth = new DataPerDepth();
                        // The Index1 != Index2 test skips this when the step test just closed a
                        // segment at the last sample.
                        dataPerDepth.PenotrationCurrentSum = SourceList.Skip(Index1)
                            .Take(Index2 - Index1).Where(c => c.current > pileViewModel.PileIdelCurrent).Sum(c => c.current);
                        dataPerDepth.StartDepth = SourceList[Index1].depth;
                        dataPerDepth.EndDepth = SourceList[Index2].depth;
                        pileViewModel.DataPerDepthList.Add(dataPerDepth);
                    }
                    Index2++;
                }
                CalPenotrationPerDepthSuccess = true;//钻进时：数据添加完成。
            }

            if (StaticSourceList.Count == 0)//挤密采点数为0
            {
                InterfaceTool.MsgboxPileRadiusCalCompactionDataError("");
            }
            else
            {
                foreach (DataPerDepth item in pileViewModel.DataPerDepthList)
                {
                    // Compaction samples are matched by half-open depth range [StartDepth,
                    // EndDepth), so a sample exactly at EndDepth is not counted.
                    item.CompactionCurrentSum = StaticSourceList
                        .Where(c => c.depth >= item.StartDepth && c.depth < item.EndDepth && c.current > pileViewModel.PileIdelCurrent)
                        .Sum(c => c.current);
                }
                CalCompactionPerDepthSuccess = true;//挤密时：数据添加完成
            }

            // Radii are computed only when segments exist; otherwise ShapeShowEnable is cleared
            // and an error box is shown.
            if (pileViewModel.DataPerDepthList.Count > 0)
            {
                double PenotrationCurrentSumMax = 0, PenotrationCurrentSumMin = 0, Senoration_alpha = 0;
                double CompactionCurrentSumMax = 0, CompactionCurrentSumMin = 0, Compaction_alpha = 0;
                if (CalPenotrationPerDepthSuccess)
                {
                    PenotrationCurrentSumMax = pileViewModel.DataPerDepthList.Max(c => c.PenotrationCurrentSum);
                    PenotrationCurrentSumMin = pileViewModel.DataPerDepthList.Min(c => c.PenotrationCurrentSum);
                    // Alpha scales the sum range onto the radius range. Example: sums 10–30,
                    // ShrinkRatio 1.5, MeanRadius 0.4 give alpha = 20 / (0.5 × 0.4) = 100.
                    Senoration_alpha = (PenotrationCurrentSumMax - PenotrationCurrentSumMin) / ((MyConfigDataModel.ShrinkRatio - 1) * pileViewModel.MeanRadius);//钻杆下沉缩颈系数α：
                }
                if (CalCompactionPerDepthSuccess)
                {
                    CompactionCurrentSumMax = pileViewModel.DataPerDepthList.Max(c => c.CompactionCurrentSum);
                    CompactionCurrentSumMin = pileViewModel.DataPerDepthList.Min(c => c.CompactionCurrentSum);
                    Compaction_alpha = (CompactionCurrentSumMax - CompactionCurrentSumMin) / ((MyConfigDataModel.ExtendRatio - 1) * pileViewModel.MeanRadius);//鼓起半径：优系数β；
                }

                foreach (DataPerDepth DepthItem in pileViewModel.DataPerDepthList)
                {
                    // With alpha 100, a sum of 20 gives 0.1 + 0.4 = 0.5, and the maximum sum 30
                    // gives 0.6 = 1.5 × 0.4. Equal sums give alpha 0 and MeanRadius.
                    if (DepthItem.PenotrationCurrentSum != 0)
                    {
                        DepthItem.PenotrationRadiu = (Senoration_alpha == 0 ? 0 : (DepthItem.PenotrationCurrentSum - PenotrationCurrentSumMin) / Senoration_alpha) + pileViewModel.MeanRadius;//缩颈半径：
                    }
                    else//缩颈半径为0 原因是就是0时就可认为缩颈半径为全部加固区域
                    {
                        // A zero penetration sum takes the top of the range, ShrinkRatio ×
                        // MeanRadius.
                        DepthItem.PenotrationRadiu = MyConfigDataModel.ShrinkRatio * pileViewModel.MeanRadius;
                    }
                    // If compaction sums were not computed, the maximum stays 0 and the radius is
                    // set to 0 here, then raised by the floor below.
                    if (CompactionCurrentSumMax != 0)
                    {
                        DepthItem.CompactionRadiu = (Compaction_alpha == 0 ? 0 : (DepthItem.CompactionCurrentSum - CompactionCurrentSumMin) / Compaction_alpha) + pileViewModel.MeanRadius;//鼓起半径：
                    }
                    else //鼓起半径为0 原因是就是0时就可认为鼓起半径为全部非加固区域
                    {
                        DepthItem.CompactionRadiu = 0;
                    }
                    // Any compaction radius below 90% of MeanRadius is raised to MeanRadius, so
                    // this radius is never smaller than MeanRadius.
                    if (DepthItem.CompactionRadiu < pileViewModel.MeanRadius * 0.9)
                    {
                        DepthItem.CompactionRadiu = pileViewModel.MeanRadius;
                    }


                    // The final radius is the Weight1/Weight2 weighted sum of both radii; equal
                    // weights of 0.5 average them.
                    DepthItem.RealRadiu = DepthItem.PenotrationRadiu * MyConfigDataModel.Weight1 + DepthItem.CompactionRadiu * MyConfigDataModel.Weight2;//分层段神经网络计算结果：
                }
                // Set through ref so the caller knows whether a shape can be drawn.
                ShapeShowEnable = true;
            }
            else
            {
                ShapeShowEnable = false;
                InterfaceTool.MsgboxPileRadiusCalDepthSectionError("");
            }
        }

        //获取构造数据
        public void SetDefaultPileData(PileViewModel pileViewModel)//对核心数据进行一定的构造在用于作图
        {
            double maxDepth;
            // Each segment becomes a symmetric point at its EndDepth: +RealRadiu and −RealRadiu,
            // alongside the mean radius on both sides.
            foreach (DataPerDepth item in pileViewModel.DataPerDepthList)
            {
                PileDataViewModel pileDataViewModel = new PileDataViewModel();
                pileDataViewModel.LeftR = item.RealRadiu;
                pileDataViewModel.RightR = item.RealRadiu * -1;
                pileDataViewModel.Depth = item.EndDepth;
                pileDataViewModel.MabeLeftR = pileViewModel.MeanRadius;
                pileDataViewModel.MabeRightR = pileViewModel.MeanRadius * -1;
                pileViewModel.PileDataList.Add(pileDataViewModel);
            }

            // Last() throws when PileDataList is still empty here, so DataPerDepthList must have
            // entries or PileDataList must already hold points.
            maxDepth = pileViewModel.PileDataList.Last().Depth;//维护曲线闭合：如果数据采集到的深度深度超过桩标识深度。以下处理用于调整数据，以保证曲线可以闭合。核心调节内容，内容过长进入。
            // A last point at or beyond DepthMax is replaced by a copy 0.02 above DepthMax. The
            // copy keeps the radii and ZeroPoint, so the outline stays within the pile.
            if (maxDepth >= pileViewModel.DepthMax) //如果采集到的深度大于桩的深度0.5cm
            {
                double tempdepth = pileViewModel.DepthMax - 0.02;
                double backleft = pileViewModel.PileDataList.Last().LeftR;
                double backright = pileViewModel.PileDataList.Last().RightR;
                double backLadeleft = pileViewModel.PileDataList.Last().MabeLeftR;
                double backLaderight = pileViewModel.PileDataList.Last().MabeRightR;
                double backzeropoint = pileViewModel.PileDataList.Last().ZeroPoint;
                // The last point is removed before its copy is added, so the point count stays the
                // same.
                pileViewModel.PileDataList.RemoveAt(pileViewModel.PileDataList.Count - 1);
                PileDataViewModel pileDataViewModel1 = new PileDataViewModel();
                pileDataViewModel1.LeftR = backleft;
                pileDataViewModel1.RightR = backright;
                pileDataViewModel1.Depth = tempdepth;
                pileDataViewModel1.MabeLeftR = backLadeleft;
                pileDataViewModel1.MabeRightR = backLaderight;
                pileDataViewModel1.ZeroPoint = backzeropoint;
                pileViewModel.PileDataList.Add(pileDataViewModel1);
            }
            // A last point shallower than 98% of DepthMax gets a mean-radius point at DepthMax.
            // This also happens after the move above when DepthMax is below 1, for example 0.48 <
            // 0.49.
            if (pileViewModel.PileDataList.Last().Depth < pileViewModel.DepthMax * 0.98)//如果采集到的数据小于桩识正深度0.5cm
            {
                PileDataViewModel pileDataViewModel1 = new PileDataViewModel();
                pileDataViewModel1.LeftR = pileViewModel.MeanRadius;
                pileDataViewModel1.RightR = pileViewModel.MeanRadius * -1;
                pileDataViewModel1.Depth = pileViewModel.DepthMax;
                pileDataViewModel1.MabeLeftR = pileViewModel.MeanRadius;
                pileDataViewModel1.MabeRightR = pileViewModel.MeanRadius * -1;
                pileViewModel.PileDataList.Add(pileDataViewModel1);
            }
            // A zero-radius point below the pile closes the left and right curves into one
            // outline.
            PileDataViewModel pileDataViewModel2 = new PileDataViewModel();//确保闭合：即曲线反向的闭合位置，保证曲线的左右闭合性
            pileDataViewModel2.LeftR = 0;
            pileDataViewModel2.RightR = 0;
            // The closing offset is 2% of DepthMax capped at 0.28. Example: DepthMax 10 gives
            // 10.2, and 20 gives 20.28.
            if (pileViewModel.DepthMax * 0.02 > 0.28)
            {
                pileDataViewModel2.Depth = pileViewModel.DepthMax + 0.28;
            }
            else
            {
                pileDataViewModel2.Depth = pileViewModel.DepthMax * 1.02;
            }
            pileDataViewModel2.MabeLeftR = pileViewModel.MeanRadius;
            pileDataViewModel2.MabeRightR = pileViewModel.MeanRadius * -1;
            pileViewModel.PileDataList.Add(pileDataViewModel2);
        }

        //将入桩的部分裁剪掉
        public void CutCasingLenFromPile(PileViewModel pileViewModel)
        {
            // JugdeIndex stays 0 when no point is at or above the casing depth, so nothing is
            // removed.
            int JugdeIndex = 0;
            // The casing length is the last gathered sample's pileHead; Last() throws when
            // SourceGatherDataList is empty.
            double casingLen = pileViewModel.SourceGatherDataList.Last().pileHead;

            // Scanning from the deep end finds the deepest point at or above the casing depth.
            for (int i = pileViewModel.PileDataList.Count - 1; i >= 0; i--)//维护曲线闭合：反向循环。在裁剪之前采取该情况，防止裁剪的裁剪的结果与打环引起数据不对应
            {
                // That point is moved to exactly casingLen so the outline starts at the casing
                // bottom. Example: depths 0.5, 1, 1.5 with casing 1.2 become 1.2, 1.5.
                if (pileViewModel.PileDataList[i].Depth <= casingLen)
                {
                    pileViewModel.PileDataList[i].Depth = casingLen;
                    JugdeIndex = i;
                    break;
                }
            }
            // Points before the clamped one are removed; a match at index 0 is clamped but nothing
            // is removed.
            if (JugdeIndex > 0)
            {
                pileViewModel.PileDataList.RemoveRange(0, JugdeIndex);
            }
        }

        //将从seesion文件中取出的transmissionTime转换为CLR time格式
        public static string Int2TimeString(int Duration)
        {
            // Splits a duration in seconds into hours, minutes and seconds. A zero or negative
            // duration gives "0:0:0".
            int _hour = 0, _min = 0, _sec = 0;
            // Floor of a positive division equals integer division here. Example: 3725 gives 1
            // hour, then 125 seconds left, 2 minutes and 5 seconds.
            if (Duration > 0)
            {
                _hour = Convert.ToInt32(Math.Floor((double)Duration / 3600));
                Duration -= _hour * 3600;
                _min = Convert.ToInt32(Math.Floor((double)Duration / 60));
                _sec = Duration - _min * 60;
            }
            // Parts are not zero-padded, so 3725 becomes "1:2:5" rather than "01:02:05".
            return _hour + ":" + _min + ":" + _sec;
        }
    }
}
