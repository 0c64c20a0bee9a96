/*
 * Computes water and steam properties from pressure with temperature, enthalpy or vapour fraction,
 * or at saturation. Each public method builds a private SteamState. StatePT picks region 1, 2, 3
 * or 5 from the overall limits, the saturation line and the region 2–3 boundary. Saturated
 * evaluates the liquid or vapour side at Tsat(p), and StatePH either mixes the two saturated ends
 * or halves on temperature through StatePT. Region 3 is written in density, so Region3 finds the
 * density by scanning and halving on Region3Rho. The only shared state is the static read-only
 * coefficient tables, so calls need no order.
 */
using System;

namespace MelvoLin
{
    /// <summary>
    /// Water and steam properties after the IAPWS-IF97 industrial formulation (regions 1 to 5)
    /// and the IAPWS 2008 viscosity. Units: pressure MPa (absolute), temperature K, enthalpy
    /// kJ/kg, entropy and heat capacities kJ/(kg K), specific volume m3/kg, density kg/m3, speed
    /// of sound m/s. Names read "quantity BY arguments": HBPT = enthalpy by p and T, TBP =
    /// saturation temperature by p, H1/H2 = saturated liquid/vapour. A state outside the
    /// formulation gives -99999, which the callers test for.
    /// </summary>
    public partial class clsGlobalVariables
    {
        /// <summary>
        /// Tsat and Psat return this directly and several methods compare against it with ==, so
        /// every path that signals an invalid state must use this same constant.
        /// </summary>
        private const double NoValue = -99999;
        /// <summary>
        /// R is the specific gas constant in kJ/(kg K). Tc, Pc and RhoC reduce region 3 and the
        /// viscosity, and Tc and Pc also bound the saturation functions.
        /// </summary>
        private const double R = 0.461526, Tc = 647.096, Pc = 22.064, RhoC = 322.0;

        #region Coefficients
        /// <summary>
        /// Region 1 terms: I1, J1 and N1 are read in parallel by index, so the three arrays must
        /// keep the same length and order.
        /// </summary>
        private static readonly int[] I1 = { 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 3, 3, 3, 4, 4, 4, 5, 8, 8, 21, 23, 29, 30, 31, 32 };
        private static readonly int[] J1 = { -2, -1, 0, 1, 2, 3, 4, 5, -9, -7, -1, 0, 1, 3, -3, 0, 1, 3, 17, -4, 0, 6, -5, -2, 10, -8, -11, -6, -29, -31, -38, -39, -40, -41 };
        private static readonly double[] N1 = { 0.14632971213167, -0.84548187169114, -0.37563603672040e1, 0.33855169168385e1, -0.95791963387872, 0.15772038513228, -0.16616417199501e-1, 0.81214629983568e-3, 0.28319080123804e-3, -0.60706301565874e-3, -0.18990068218419e-1, -0.32529748770505e-1, -0.21841717175414e-1, -0.52838357969930e-4, -0.47184321073267e-3, -0.30001780793026e-3, 0.47661393906987e-4, -0.44141845330846e-5, -0.72694996297594e-15, -0.31679644845054e-4, -0.28270797985312e-5, -0.85205128120103e-9, -0.22425281908000e-5, -0.65171222895601e-6, -0.14341729937924e-12, -0.40516996860117e-6, -0.12734301741641e-8, -0.17424871230634e-9, -0.68762131295531e-18, 0.14478307828521e-19, 0.26335781662795e-22, -0.11947622640071e-22, 0.18228094581404e-23, -0.93537087292458e-25 };

        /// <summary>
        /// Ideal-gas part of region 2, with exponents J02 and coefficients N02. The residual part
        /// follows in I2, J2 and N2, again read in parallel.
        /// </summary>
        private static readonly int[] J02 = { 0, 1, -5, -4, -3, -2, -1, 2, 3 };
        private static readonly double[] N02 = { -0.96927686500217e1, 0.10086655968018e2, -0.56087911283020e-2, 0.71452738081455e-1, -0.40710498223928, 0.14240819171444e1, -0.43839511319450e1, -0.28408632460772, 0.21268463753307e-1 };
        private static readonly int[] I2 = { 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3, 4, 4, 4, 5, 6, 6, 6, 7, 7, 7, 8, 8, 9, 10, 10, 10, 16, 16, 18, 20, 20, 20, 21, 22, 23, 24, 24, 24 };
        private static readonly int[] J2 = { 0, 1, 2, 3, 6, 1, 2, 4, 7, 36, 0, 1, 3, 6, 35, 1, 2, 3, 7, 3, 16, 35, 0, 11, 25, 8, 36, 13, 4, 10, 14, 29, 50, 57, 20, 35, 48, 21, 53, 39, 26, 40, 58 };
        private static readonly double[] N2 = { -0.17731742473213e-2, -0.17834862292358e-1, -0.45996013696365e-1, -0.57581259083432e-1, -0.50325278727930e-1, -0.33032641670203e-4, -0.18948987516315e-3, -0.39392777243355e-2, -0.43797295650573e-1, -0.26674547914087e-4, 0.20481737692309e-7, 0.43870667284435e-6, -0.32277677238570e-4, -0.15033924542148e-2, -0.40668253562649e-1, -0.78847309559367e-9, 0.12790717852285e-7, 0.48225372718507e-6, 0.22922076337661e-5, -0.16714766451061e-10, -0.21171472321355e-2, -0.23895741934104e2, -0.59059564324270e-17, -0.12621808899101e-5, -0.38946842435739e-1, 0.11256211360459e-10, -0.82311340897998e1, 0.19809712802088e-7, 0.10406965210174e-18, -0.10234747095929e-12, -0.10018179379511e-8, -0.80882908646985e-10, 0.10693031879409, -0.33662250574171, 0.89185845355421e-24, 0.30629316876232e-12, -0.42002467698208e-5, -0.59056029685639e-25, 0.37826947613457e-5, -0.12768608934681e-14, 0.73087610595061e-28, 0.55414715350778e-16, -0.94369707241210e-6 };

        private static readonly int[] I3 = { 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3, 4, 4, 4, 4, 5, 5, 5, 6, 6, 6, 7, 8, 9, 9, 10, 10, 11 };
        private static readonly int[] J3 = { 0, 1, 2, 7, 10, 12, 23, 2, 6, 15, 17, 0, 2, 6, 7, 22, 26, 0, 2, 4, 16, 26, 0, 2, 4, 26, 1, 3, 26, 0, 2, 26, 2, 26, 2, 26, 0, 1, 26 };
        /// <summary>
        /// Coefficient of the ln(d) term, which Region3Rho adds before the polynomial sum.
        /// </summary>
        private static readonly double N3Log = 0.10658070028513e1;
        private static readonly double[] N3 = { -0.15732845290239e2, 0.20944396974307e2, -0.76867707878716e1, 0.26185947787954e1, -0.28080781148620e1, 0.12053369696517e1, -0.84566812812502e-2, -0.12654315477714e1, -0.11524407806681e1, 0.88521043984318, -0.64207765181607, 0.38493460186671, -0.85214708824206, 0.48972281541877e1, -0.30502617256965e1, 0.39420536879154e-1, 0.12558408424308, -0.27999329698710, 0.13899799569460e1, -0.20189915023570e1, -0.82147637173963e-2, -0.47596035734923, 0.43984074473500e-1, -0.44476435428739, 0.90572070719733, 0.70522450087967, 0.10770512626332, -0.32913623258954, -0.50871062041158, -0.22175400873096e-1, 0.94260751665092e-1, 0.16436278447961, -0.13503372241348e-1, -0.14834345352472e-1, 0.57922953628084e-3, 0.32308904703711e-2, 0.80964802996215e-4, -0.16557679795037e-3, -0.44923899061815e-4 };

        /// <summary>
        /// Saturation-line coefficients, read at indices 1 to 10 by Psat and Tsat. Element 0 is
        /// never read.
        /// </summary>
        private static readonly double[] N4 = { 0, 0.11670521452767e4, -0.72421316703206e6, -0.17073846940092e2, 0.12020824702470e5, -0.32325550322333e7, 0.14915108613530e2, -0.48232657361591e4, 0.40511340542057e6, -0.23855557567849, 0.65017534844798e3 };

        /// <summary>
        /// Region 5 ideal-gas and residual tables, passed to GasRegion the same way as the region 2
        /// ones.
        /// </summary>
        private static readonly int[] J05 = { 0, 1, -3, -2, -1, 2 };
        private static readonly double[] N05 = { -0.13179983674201e2, 0.68540841634434e1, -0.24805148933466e-1, 0.36901534980333, -0.31161318213925e1, -0.32961626538917 };
        private static readonly int[] I5 = { 1, 1, 1, 2, 2, 3 };
        private static readonly int[] J5 = { 1, 2, 3, 3, 9, 7 };
        private static readonly double[] N5 = { 0.15736404855259e-2, 0.90153761673944e-3, -0.50270077677648e-2, 0.22440037409485e-5, -0.41163275453471e-5, 0.37917905315218e-7 };

        /// <summary>
        /// Viscosity coefficients. H0Visc feeds the dilute-gas term. H1Visc[i, j] multiplies powers
        /// i of (1/tr - 1) and j of (dr - 1), and its zero entries drop terms.
        /// </summary>
        private static readonly double[] H0Visc = { 1.67752, 2.20462, 0.6366564, -0.241605 };
        private static readonly double[,] H1Visc =
        {
            { 5.20094e-1, 2.22531e-1, -2.81378e-1, 1.61913e-1, -3.25372e-2, 0, 0 },
            { 8.50895e-2, 9.99115e-1, -9.06851e-1, 2.57399e-1, 0, 0, 0 },
            { -1.08374, 1.88797, -7.72479e-1, 0, 0, 0, 0 },
            { -2.89555e-1, 1.26613, -4.89837e-1, 0, 6.98452e-2, 0, -4.35673e-3 },
            { 0, 0, -2.57040e-1, 0, 0, 8.72102e-3, 0 },
            { 0, 1.20573e-1, 0, 0, 0, 0, -5.93264e-4 }
        };
        #endregion

        /// <summary>One state: the properties the functions below hand out.</summary>
        private struct SteamState
        {
            /// <summary>
            /// A default instance has every field zero, so v is 0 in an invalid state.
            /// </summary>
            public double T, v, h, s, cp, cv, w;
            /// <summary>
            /// StatePT gives 1, 2, 3 or 5, saturated and two-phase states carry 4, and 0 marks a
            /// state outside the formulation. The public methods that read a SteamState test for 0
            /// before using its fields.
            /// </summary>
            public int Region;
        }

        #region Regions
        /// <summary>
        /// Sums the region 1 Gibbs function and its five derivatives in one pass over the table,
        /// then forms every property from those sums.
        /// </summary>
        private static SteamState Region1(double p, double T)
        {
            // pi and tau are the reduced variables, and a and b are the shifted bases the terms
            // are powers of.
            double pi = p / 16.53, tau = 1386.0 / T, a = 7.1 - pi, b = tau - 1.222;
            double g = 0, gp = 0, gpp = 0, gt = 0, gtt = 0, gpt = 0;
            for (int i = 0; i < N1.Length; i++)
            {
                int I = I1[i], J = J1[i];
                double n = N1[i];
                g += n * Math.Pow(a, I) * Math.Pow(b, J);
                // a falls as pi rises, so each pi-derivative carries a minus sign. In gpp the two
                // signs cancel.
                gp += -n * I * Math.Pow(a, I - 1) * Math.Pow(b, J);
                gpp += n * I * (I - 1) * Math.Pow(a, I - 2) * Math.Pow(b, J);
                gt += n * Math.Pow(a, I) * J * Math.Pow(b, J - 1);
                gtt += n * Math.Pow(a, I) * J * (J - 1) * Math.Pow(b, J - 2);
                gpt += -n * I * Math.Pow(a, I - 1) * J * Math.Pow(b, J - 1);
            }
            SteamState st = new SteamState { T = T, Region = 1 };
            // With R in kJ/(kg K) and p in MPa, R*T/(p*1000) is in m3/kg. At 1 MPa and 300 K the
            // factor is 0.461526*300/1000 ≈ 0.138.
            st.v = R * T / (p * 1000) * pi * gp;
            st.h = R * T * tau * gt;
            st.s = R * (tau * gt - g);
            st.cp = -R * tau * tau * gtt;
            st.cv = R * (-tau * tau * gtt + Math.Pow(gp - tau * gpt, 2) / gpp);
            // R * 1000 converts to J/(kg K), so the root is in m/s. A negative radicand gives NaN,
            // which Pick turns into NoValue.
            st.w = Math.Sqrt(R * 1000 * T * gp * gp / (Math.Pow(gp - tau * gpt, 2) / (tau * tau * gtt) - gpp));
            return st;
        }

        /// <summary>Regions 2 and 5 share one form: ideal-gas part plus residual part.</summary>
        private static SteamState GasRegion(double p, double T, double Tstar, int[] J0, double[] N0, int[] I, int[] J, double[] N, double tauShift, int iRegion)
        {
            // pi is p itself, so both regions reduce pressure by 1 MPa. Tstar is 540 K for region
            // 2 and 1000 K for region 5.
            double pi = p, tau = Tstar / T;
            // The ideal-gas part starts with ln(pi). Its pi-derivative 1/pi is added by hand in
            // the specific-volume line.
            double g0 = Math.Log(pi), g0t = 0, g0tt = 0;
            for (int i = 0; i < N0.Length; i++)
            {
                g0 += N0[i] * Math.Pow(tau, J0[i]);
                g0t += N0[i] * J0[i] * Math.Pow(tau, J0[i] - 1);
                g0tt += N0[i] * J0[i] * (J0[i] - 1) * Math.Pow(tau, J0[i] - 2);
            }
            // b = tau - tauShift: 0.5 for region 2, and 0 for region 5, whose residual powers are
            // of tau itself.
            double gr = 0, grp = 0, grpp = 0, grt = 0, grtt = 0, grpt = 0, b = tau - tauShift;
            for (int i = 0; i < N.Length; i++)
            {
                double n = N[i];
                gr += n * Math.Pow(pi, I[i]) * Math.Pow(b, J[i]);
                grp += n * I[i] * Math.Pow(pi, I[i] - 1) * Math.Pow(b, J[i]);
                grpp += n * I[i] * (I[i] - 1) * Math.Pow(pi, I[i] - 2) * Math.Pow(b, J[i]);
                grt += n * Math.Pow(pi, I[i]) * J[i] * Math.Pow(b, J[i] - 1);
                grtt += n * Math.Pow(pi, I[i]) * J[i] * (J[i] - 1) * Math.Pow(b, J[i] - 2);
                grpt += n * I[i] * Math.Pow(pi, I[i] - 1) * J[i] * Math.Pow(b, J[i] - 1);
            }
            SteamState st = new SteamState { T = T, Region = iRegion };
            // pi * (1/pi + grp) is pi times the full pi-derivative. Since pi equals p, the factor
            // reduces to 1 + p*grp.
            st.v = R * T / (p * 1000) * pi * (1 / pi + grp);
            st.h = R * T * tau * (g0t + grt);
            st.s = R * (tau * (g0t + grt) - (g0 + gr));
            st.cp = -R * tau * tau * (g0tt + grtt);
            // c appears both in cv and in the speed of sound, so it is formed once.
            double c = 1 + pi * grp - tau * pi * grpt;
            st.cv = R * (-tau * tau * (g0tt + grtt) - c * c / (1 - pi * pi * grpp));
            st.w = Math.Sqrt(R * 1000 * T * (1 + 2 * pi * grp + pi * pi * grp * grp) / ((1 - pi * pi * grpp) + c * c / (tau * tau * (g0tt + grtt))));
            return st;
        }

        private static SteamState Region2(double p, double T)
        {
            // Called by StatePT on the vapour side of the saturation line up to 623.15 K and below
            // the B23 curve above that, and by Saturated for the vapour side.
            return GasRegion(p, T, 540.0, J02, N02, I2, J2, N2, 0.5, 2);
        }

        private static SteamState Region5(double p, double T)
        {
            // Reached only from StatePT above 1073.15 K at no more than 50 MPa.
            return GasRegion(p, T, 1000.0, J05, N05, I5, J5, N5, 0.0, 5);
        }

        /// <summary>Region 3 at a given density: pressure and the other properties.</summary>
        private static SteamState Region3Rho(double rho, double T, out double p)
        {
            // The Helmholtz form takes density and temperature, so pressure is an output here.
            // Region3 inverts it for a given p.
            double d = rho / RhoC, tau = Tc / T;
            double f = N3Log * Math.Log(d), fd = N3Log / d, fdd = -N3Log / (d * d), ft = 0, ftt = 0, fdt = 0;
            for (int i = 0; i < N3.Length; i++)
            {
                int I = I3[i], J = J3[i];
                double n = N3[i];
                f += n * Math.Pow(d, I) * Math.Pow(tau, J);
                fd += n * I * Math.Pow(d, I - 1) * Math.Pow(tau, J);
                fdd += n * I * (I - 1) * Math.Pow(d, I - 2) * Math.Pow(tau, J);
                ft += n * Math.Pow(d, I) * J * Math.Pow(tau, J - 1);
                ftt += n * Math.Pow(d, I) * J * (J - 1) * Math.Pow(tau, J - 2);
                fdt += n * I * Math.Pow(d, I - 1) * J * Math.Pow(tau, J - 1);
            }
            // rho*R*T comes out in kPa with R in kJ/(kg K), hence the division by 1000 to give
            // MPa.
            p = rho * R * T * d * fd / 1000;
            SteamState st = new SteamState { T = T, Region = 3 };
            st.v = 1 / rho;
            st.h = R * T * (tau * ft + d * fd);
            st.s = R * (tau * ft - f);
            st.cv = -R * tau * tau * ftt;
            double c = d * fd - d * tau * fdt;
            // cp and w both depend on 2*d*fd + d*d*fdd. Where that term or ftt is zero, the result
            // is infinite or NaN and Pick returns NoValue.
            st.cp = R * (-tau * tau * ftt + c * c / (2 * d * fd + d * d * fdd));
            st.w = Math.Sqrt(R * 1000 * T * (2 * d * fd + d * d * fdd - c * c / (tau * tau * ftt)));
            return st;
        }

        /// <summary>
        /// Region 3 at a given pressure: the density is found by scanning for a sign change of
        /// p(rho) - p and halving. Liquid-like states scan down from 900 kg/m3 (above it the
        /// equation leaves its range and turns over), vapour-like and supercritical states up
        /// from low density.
        /// </summary>
        private static SteamState Region3(double p, double T, bool bLiquid)
        {
            double dp;
            // The liquid-like search starts at 900 kg/m3 and steps down by 2. The others start at
            // 1 kg/m3 and step up by 2.
            double rhoA = bLiquid ? 900 : 1, step = bLiquid ? -2 : 2;
            Region3Rho(rhoA, T, out dp);
            double fA = dp - p;
            // The scan stops below 0.5 or at 1200 kg/m3. The first bracket met is taken, so the
            // start side decides which root is used when p(rho) has several.
            for (double rhoB = rhoA + step; rhoB > 0.5 && rhoB < 1200; rhoB += step)
            {
                Region3Rho(rhoB, T, out dp);
                double fB = dp - p;
                // A sign change of p(rho) - p between rhoA and rhoB brackets the wanted density.
                if (Math.Sign(fA) != Math.Sign(fB))
                {
                    double lo = rhoA, hi = rhoB;
                    // 100 halvings shrink the 2 kg/m3 bracket by 2^-100, past double precision, so
                    // the loop ends on its count rather than on a tolerance.
                    for (int k = 0; k < 100; k++)
                    {
                        double mid = (lo + hi) / 2;
                        Region3Rho(mid, T, out dp);
                        // lo always keeps the sign of fA and hi the other sign, so the root stays
                        // between them.
                        if (Math.Sign(dp - p) == Math.Sign(fA)) lo = mid; else hi = mid;
                    }
                    return Region3Rho((lo + hi) / 2, T, out dp);
                }
                rhoA = rhoB;
                fA = fB;
            }
            // No bracket was found. This default state has Region 0, which the callers treat as
            // invalid.
            return new SteamState { Region = 0 };
        }

        /// <summary>Pressure on the boundary between regions 2 and 3, MPa.</summary>
        private static double B23p(double T)
        {
            // Quadratic in T. StatePT sends pressures at or below it to region 2. At 623.15 K it
            // gives about 16.53 MPa.
            return 0.34805185628969e3 - 0.11671859879975e1 * T + 0.10192970039326e-2 * T * T;
        }

        private static double Psat(double T)
        {
            // Defined only from 273.15 K up to the critical temperature. NoValue outside that
            // range.
            if (T < 273.15 || T > Tc) return NoValue;
            double th = T + N4[9] / (T - N4[10]);
            double A = th * th + N4[1] * th + N4[2], B = N4[3] * th * th + N4[4] * th + N4[5], C = N4[6] * th * th + N4[7] * th + N4[8];
            // The quadratic's root is p^(1/4), hence the fourth power.
            return Math.Pow(2 * C / (-B + Math.Sqrt(B * B - 4 * A * C)), 4);
        }

        private static double Tsat(double p)
        {
            // The upper bound is the critical pressure. Outside the range this returns NoValue,
            // which Saturated checks.
            if (p < 0.000611212677 || p > Pc) return NoValue;
            // be = p^(1/4). E, F and G are the coefficients of the quadratic solved for D.
            double be = Math.Pow(p, 0.25);
            double E = be * be + N4[3] * be + N4[6], F = N4[1] * be * be + N4[4] * be + N4[7], G = N4[2] * be * be + N4[5] * be + N4[8];
            double D = 2 * G / (-F - Math.Sqrt(F * F - 4 * E * G));
            // For example, p = 0.1 MPa gives about 372.76 K.
            return (N4[10] + D - Math.Sqrt(Math.Pow(N4[10] + D, 2) - 4 * (N4[9] + N4[10] * D))) / 2;
        }

        /// <summary>Single-phase state at p and T, region by the IF97 boundaries.</summary>
        private static SteamState StatePT(double p, double T)
        {
            // Overall limits: 0 < p ≤ 100 MPa and 273.15 K ≤ T ≤ 2273.15 K.
            if (p <= 0 || p > 100 || T < 273.15 || T > 2273.15)
                return new SteamState { Region = 0 };
            // Above 1073.15 K only region 5 exists, and only up to 50 MPa.
            if (T > 1073.15)
                return p <= 50 ? Region5(p, T) : new SteamState { Region = 0 };
            // Up to 623.15 K the saturation line splits region 1 from region 2, and exactly on the
            // line region 1 wins. At p = 1 MPa and T = 500 K, Psat(500) is about 2.64 MPa, so p is
            // below it and region 2 is used.
            if (T <= 623.15)
                return p >= Psat(T) ? Region1(p, T) : Region2(p, T);
            // Between 623.15 and 1073.15 K, pressures at or below the B23 curve are region 2.
            if (p <= B23p(T))
                return Region2(p, T);
            // Everything left is region 3. It counts as liquid-like only below Tc and at or above
            // Psat(T), and that choice sets the direction of the density scan.
            return Region3(p, T, T < Tc && p >= Psat(T));
        }

        /// <summary>Saturated liquid (bVapour false) or vapour at p.</summary>
        private static SteamState Saturated(double p, bool bVapour)
        {
            // Tsat also enforces the pressure range of the saturation line.
            double T = Tsat(p);
            if (T == NoValue) return new SteamState { Region = 0 };
            SteamState st;
            // At or below 623.15 K the two saturated sides come from regions 1 and 2 at T =
            // Tsat(p). Above it both come from region 3, searched from the liquid or the vapour
            // side.
            if (T <= 623.15)
                st = bVapour ? Region2(p, T) : Region1(p, T);
            else
                st = Region3(p, T, !bVapour);
            st.Region = 4;
            return st;
        }

        /// <summary>
        /// State at p and h: inside the saturation dome a mixture at the saturation temperature
        /// (quality x), outside it the temperature that gives h, found by halving.
        /// </summary>
        private static SteamState StatePH(double p, double h, out double x)
        {
            // x stays NoValue at and above the critical pressure, where the code does no two-phase
            // test.
            x = NoValue;
            if (p <= 0 || p > 100) return new SteamState { Region = 0 };
            // Temperature bracket for the search. Above 50 MPa region 5 is excluded, so the top
            // drops to 1073.15 K.
            double tLow = 273.15, tHigh = p <= 50 ? 2273.15 : 1073.15;
            if (p < Pc)
            {
                // Both saturated ends are needed to place h: below liq.h is liquid, above vap.h is
                // vapour, and between them is a mixture.
                SteamState liq = Saturated(p, false), vap = Saturated(p, true);
                if (liq.Region == 0 || vap.Region == 0) return new SteamState { Region = 0 };
                if (h >= liq.h && h <= vap.h)
                {
                    // Lever rule on enthalpy. With liq.h 100, vap.h 2600 and h 1350, x = 0.5, and
                    // v and s are interpolated with the same x.
                    x = (h - liq.h) / (vap.h - liq.h);
                    return new SteamState
                    {
                        T = liq.T, Region = 4, h = h,
                        v = liq.v + x * (vap.v - liq.v),
                        s = liq.s + x * (vap.s - liq.s),
                        cp = NoValue, cv = NoValue, w = NoValue
                    };
                }
                // Outside the dome the bracket is cut at the saturation temperature, so the
                // halving stays in one phase, and x is set to 0 or 1.
                if (h < liq.h) { tHigh = liq.T; x = 0; } else { tLow = vap.T; x = 1; }
            }
            // Both bracket ends must be valid states that enclose h, otherwise the result is
            // invalid.
            SteamState lowSt = StatePT(p, tLow), highSt = StatePT(p, tHigh);
            if (lowSt.Region == 0 || highSt.Region == 0 || h < lowSt.h || h > highSt.h)
                return new SteamState { Region = 0 };
            // 80 halvings of a bracket at most 2000 K wide go far below double precision. Each
            // step relies on h rising with T at fixed p.
            for (int k = 0; k < 80; k++)
            {
                double tMid = (tLow + tHigh) / 2;
                if (StatePT(p, tMid).h < h) tLow = tMid; else tHigh = tMid;
            }
            // The state is recomputed at the final midpoint, so its h is close to the input h but
            // not exactly equal.
            return StatePT(p, (tLow + tHigh) / 2);
        }

        private static double Pick(SteamState st, double dValue)
        {
            // Gate shared by the getters: Region 0, NaN and infinity all become NoValue.
            return st.Region == 0 || double.IsNaN(dValue) || double.IsInfinity(dValue) ? NoValue : dValue;
        }
        #endregion

        #region By pressure and temperature
        /// <summary>
        /// These getters take ref arguments but only read them. None assigns p, T or h.
        /// </summary>
        public static double HBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.h); }
        public static double VBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.v); }
        public static double DBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, 1 / st.v); }
        public static double SBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.s); }
        public static double CPBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.cp); }
        public static double CVBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.cv); }
        public static double WBPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return Pick(st, st.w); }
        /// <summary>
        /// StatePT never gives region 4, so the result is 1, 2, 3, 5 or NoValue.
        /// </summary>
        public static double REGIONPT(ref double p, ref double T) { SteamState st = StatePT(p, T); return st.Region == 0 ? NoValue : st.Region; }

        /// <summary>Kinematic viscosity in mm2/s (cSt), IAPWS 2008 without the critical enhancement.</summary>
        public static double VNUBPT(ref double p, ref double T)
        {
            // The density comes from StatePT, so the viscosity is valid exactly where that state
            // is.
            SteamState st = StatePT(p, T);
            if (st.Region == 0) return NoValue;
            // tr and dr are temperature and density reduced by Tc and RhoC.
            double rho = 1 / st.v, tr = T / Tc, dr = rho / RhoC, sum0 = 0, sum1 = 0;
            for (int i = 0; i < 4; i++)
                sum0 += H0Visc[i] / Math.Pow(tr, i);
            for (int i = 0; i < 6; i++)
                for (int j = 0; j < 7; j++)
                    sum1 += H1Visc[i, j] * Math.Pow(1 / tr - 1, i) * Math.Pow(dr - 1, j);
            // mu is in Pa s. The first factor is the dilute-gas value scaled by 1e-6, and
            // exp(dr*sum1) adds the density dependence.
            double mu = 1e-6 * (100 * Math.Sqrt(tr) / sum0) * Math.Exp(dr * sum1);
            // mu/rho is in m2/s, and times 1e6 gives mm2/s.
            return mu / rho * 1e6;
        }
        #endregion

        #region By pressure and enthalpy
        /// <summary>
        /// Each getter reruns StatePH with its 80-step search, so calling several of them repeats
        /// the work.
        /// </summary>
        public static double TBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.T); }
        public static double VBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.v); }
        public static double DBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, 1 / st.v); }
        public static double HBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.h); }
        public static double SBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.s); }
        /// <summary>
        /// For a mixture StatePH sets cp and w to NoValue, which Pick returns unchanged.
        /// </summary>
        public static double CPBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.cp); }
        public static double WBPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return Pick(st, st.w); }
        public static double REGIONPH(ref double p, ref double h) { double x; SteamState st = StatePH(p, h, out x); return st.Region == 0 ? NoValue : st.Region; }

        /// <summary>Vapour fraction: 0 for subcooled liquid, 1 for superheated steam.</summary>
        public static double XBPH(ref double p, ref double h)
        {
            double x;
            SteamState st = StatePH(p, h, out x);
            // At or above Pc, NoValue. For a single-phase state, x holds the 0 or 1 set by
            // StatePH.
            return st.Region == 0 || p >= Pc ? NoValue : x;
        }
        #endregion

        #region Saturation
        /// <summary>Saturation temperature, K.</summary>
        public static double TBP(ref double p) { return Tsat(p); }
        /// <summary>Saturation pressure, MPa.</summary>
        public static double PBT(ref double T) { return Psat(T); }
        /// <summary>
        /// Liquid-side enthalpy. H2BP and V2BP read the vapour side of the same call.
        /// </summary>
        public static double H1BP(ref double p) { SteamState st = Saturated(p, false); return Pick(st, st.h); }
        public static double H2BP(ref double p) { SteamState st = Saturated(p, true); return Pick(st, st.h); }
        public static double V2BP(ref double p) { SteamState st = Saturated(p, true); return Pick(st, st.v); }

        /// <summary>
        /// Goes from T to pressure via Psat, then back through Saturated, which recomputes the
        /// temperature with Tsat.
        /// </summary>
        public static double H1BT(ref double T)
        {
            double p = Psat(T);
            if (p == NoValue) return NoValue;
            SteamState st = Saturated(p, false);
            return Pick(st, st.h);
        }

        /// <summary>Specific volume of a mixture of vapour fraction x at p.</summary>
        public static double VBPX(ref double p, ref double x)
        {
            SteamState liq = Saturated(p, false), vap = Saturated(p, true);
            // x outside 0..1 is rejected. x = 0.5 gives the mean of the liquid and vapour volumes.
            if (liq.Region == 0 || vap.Region == 0 || x < 0 || x > 1) return NoValue;
            return liq.v + x * (vap.v - liq.v);
        }
        #endregion
    }
}
