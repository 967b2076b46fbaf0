/*
 * Declares a holder class with one public instance field per step type, plus a two-dimensional
 * object table. Each field's name is its type's name with _obj appended. In declaration order the
 * fields fall into runs, most opened by a type whose name ends in _ini_com and closed by one
 * ending in _fin_com: first for s_-prefixed types, then for a parallel set of h_-prefixed types.
 * Many stems come as _low, _jitan and _high variants, or only _low and _high, so a change to one
 * variant usually has siblings to revisit. Nothing in this declaration assigns any field, and it
 * adds no methods or constructors.
 */
namespace SubLotteryMap
{
    public partial class SubLotteryIndex
    {
        /// <summary>
        /// The first two fields carry the h_ prefix yet sit ahead of all s_ runs, so declaration
        /// order does not split cleanly by prefix. These are public fields, not properties, so an
        /// assignment from outside the class takes effect at once with no check in between. A class
        /// cannot declare two fields with one name, so each type gets exactly one slot.
        /// </summary>
        public h_com_init_ram_power_com h_com_init_ram_power_com_obj;
        /// <summary>
        /// Opens the run closed by h_com_lot_bijin_fin_com_obj; every field between the two belongs
        /// to the dedama_kiten series.
        /// </summary>
        public h_com_lot_bijin_ini_com h_com_lot_bijin_ini_com_obj;
        /// <summary>
        /// The dedama_kiten types differ only in the label in their names, declared in ascending
        /// order: start, then 200, 400 and so on through 1800, then 2200 through 3800, then 5000,
        /// 10000, 15000, 20000 and finally 20200over.
        /// </summary>
        public h_com_bijin_dedama_kiten_start_com h_com_bijin_dedama_kiten_start_com_obj;
        public h_com_bijin_dedama_kiten_200_com h_com_bijin_dedama_kiten_200_com_obj;
        public h_com_bijin_dedama_kiten_400_com h_com_bijin_dedama_kiten_400_com_obj;
        public h_com_bijin_dedama_kiten_600_com h_com_bijin_dedama_kiten_600_com_obj;
        public h_com_bijin_dedama_kiten_800_com h_com_bijin_dedama_kiten_800_com_obj;
        public h_com_bijin_dedama_kiten_1000_com h_com_bijin_dedama_kiten_1000_com_obj;
        public h_com_bijin_dedama_kiten_1200_com h_com_bijin_dedama_kiten_1200_com_obj;
        public h_com_bijin_dedama_kiten_1400_com h_com_bijin_dedama_kiten_1400_com_obj;
        public h_com_bijin_dedama_kiten_1600_com h_com_bijin_dedama_kiten_1600_com_obj;
        public h_com_bijin_dedama_kiten_1800_com h_com_bijin_dedama_kiten_1800_com_obj;
        public h_com_bijin_dedama_kiten_2200_com h_com_bijin_dedama_kiten_2200_com_obj;
        public h_com_bijin_dedama_kiten_2400_com h_com_bijin_dedama_kiten_2400_com_obj;
        public h_com_bijin_dedama_kiten_2600_com h_com_bijin_dedama_kiten_2600_com_obj;
        public h_com_bijin_dedama_kiten_2800_com h_com_bijin_dedama_kiten_2800_com_obj;
        public h_com_bijin_dedama_kiten_3000_com h_com_bijin_dedama_kiten_3000_com_obj;
        public h_com_bijin_dedama_kiten_3200_com h_com_bijin_dedama_kiten_3200_com_obj;
        public h_com_bijin_dedama_kiten_3400_com h_com_bijin_dedama_kiten_3400_com_obj;
        public h_com_bijin_dedama_kiten_3600_com h_com_bijin_dedama_kiten_3600_com_obj;
        public h_com_bijin_dedama_kiten_3800_com h_com_bijin_dedama_kiten_3800_com_obj;
        public h_com_bijin_dedama_kiten_5000_com h_com_bijin_dedama_kiten_5000_com_obj;
        public h_com_bijin_dedama_kiten_10000_com h_com_bijin_dedama_kiten_10000_com_obj;
        public h_com_bijin_dedama_kiten_15000_com h_com_bijin_dedama_kiten_15000_com_obj;
        public h_com_bijin_dedama_kiten_20000_com h_com_bijin_dedama_kiten_20000_com_obj;
        public h_com_bijin_dedama_kiten_20200over_com h_com_bijin_dedama_kiten_20200over_com_obj;
        public h_com_lot_bijin_fin_com h_com_lot_bijin_fin_com_obj;
        /// <summary>
        /// Start of the s_-prefixed fields; s_com_init_ram_com and s_com_set_horyuu_count_com stand
        /// outside any ini/fin run, and the second has no h_ counterpart in this class.
        /// </summary>
        public s_com_init_ram_com s_com_init_ram_com_obj;
        public s_com_set_horyuu_count_com s_com_set_horyuu_count_com_obj;
        /// <summary>
        /// Opens the run closed by s_com_lot_basis_fin_com_obj; every stem inside with variants has
        /// all three of _low, _jitan and _high.
        /// </summary>
        public s_com_lot_basis_ini_com s_com_lot_basis_ini_com_obj;
        public s_com_set_zugara_name_com s_com_set_zugara_name_com_obj;
        public s_com_set_hendo_add_kind_com s_com_set_hendo_add_kind_com_obj;
        /// <summary>
        /// Here and throughout, a stem with _low, _jitan and _high variants is declared as three
        /// adjacent fields in that order, which keeps the s_ and h_ blocks comparable line against
        /// line.
        /// </summary>
        public s_com_set_hendo_kind_low s_com_set_hendo_kind_low_obj;
        public s_com_set_hendo_kind_jitan s_com_set_hendo_kind_jitan_obj;
        public s_com_set_hendo_kind_high s_com_set_hendo_kind_high_obj;
        /// <summary>
        /// Both super_kind and super_timing_kind carry _jap before the variant suffix.
        /// </summary>
        public s_com_set_super_kind_jap_low s_com_set_super_kind_jap_low_obj;
        public s_com_set_super_kind_jap_jitan s_com_set_super_kind_jap_jitan_obj;
        public s_com_set_super_kind_jap_high s_com_set_super_kind_jap_high_obj;
        public s_com_set_super_timing_kind_jap_low s_com_set_super_timing_kind_jap_low_obj;
        public s_com_set_super_timing_kind_jap_jitan s_com_set_super_timing_kind_jap_jitan_obj;
        public s_com_set_super_timing_kind_jap_high s_com_set_super_timing_kind_jap_high_obj;
        public s_com_lot_basis_fin_com s_com_lot_basis_fin_com_obj;
        /// <summary>
        /// Opens the zugara run that ends at s_zug_lot_zugara_fin_com_obj, the run holding the
        /// premium, hazure, atari, fix and temp types.
        /// </summary>
        public s_zug_lot_zugara_ini_com s_zug_lot_zugara_ini_com_obj;
        /// <summary>
        /// Four premium types with no variant suffix; the last three share the db01_db15 label.
        /// </summary>
        public s_zug_premium_nml_com s_zug_premium_nml_com_obj;
        public s_zug_premium_sp_db01_db15_com s_zug_premium_sp_db01_db15_com_obj;
        public s_zug_premium_single_db01_db15_com s_zug_premium_single_db01_db15_com_obj;
        public s_zug_premium_double_db01_db15_com s_zug_premium_double_db01_db15_com_obj;
        /// <summary>
        /// Hazure types in this run come only as _low and _high pairs, never with a _jitan variant.
        /// </summary>
        public s_zug_hazure_reachline_db01_db15_low s_zug_hazure_reachline_db01_db15_low_obj;
        public s_zug_hazure_reachline_db01_db15_high s_zug_hazure_reachline_db01_db15_high_obj;
        public s_zug_hazure_reachline_db02_14_low s_zug_hazure_reachline_db02_14_low_obj;
        public s_zug_hazure_reachline_db02_14_high s_zug_hazure_reachline_db02_14_high_obj;
        /// <summary>
        /// The _jap reachline pairs exist only for the db01 and db15 labels.
        /// </summary>
        public s_zug_hazure_reachline_db01_jap_low s_zug_hazure_reachline_db01_jap_low_obj;
        public s_zug_hazure_reachline_db01_jap_high s_zug_hazure_reachline_db01_jap_high_obj;
        public s_zug_hazure_reachline_db15_jap_low s_zug_hazure_reachline_db15_jap_low_obj;
        public s_zug_hazure_reachline_db15_jap_high s_zug_hazure_reachline_db15_jap_high_obj;
        /// <summary>
        /// From here each db label has six fields: single_tujo, single_kaku and double, each as
        /// _low then _high. The labels run 01 to 09, then 0a to 0f, then 10 to 15, which makes
        /// twenty-one labels and 126 fields. A search that steps through decimal labels alone skips
        /// the 0a to 0f block.
        /// </summary>
        public s_zug_hazure_single_tujo_db01_low s_zug_hazure_single_tujo_db01_low_obj;
        public s_zug_hazure_single_tujo_db01_high s_zug_hazure_single_tujo_db01_high_obj;
        public s_zug_hazure_single_kaku_db01_low s_zug_hazure_single_kaku_db01_low_obj;
        public s_zug_hazure_single_kaku_db01_high s_zug_hazure_single_kaku_db01_high_obj;
        public s_zug_hazure_double_db01_low s_zug_hazure_double_db01_low_obj;
        public s_zug_hazure_double_db01_high s_zug_hazure_double_db01_high_obj;
        public s_zug_hazure_single_tujo_db02_low s_zug_hazure_single_tujo_db02_low_obj;
        public s_zug_hazure_single_tujo_db02_high s_zug_hazure_single_tujo_db02_high_obj;
        public s_zug_hazure_single_kaku_db02_low s_zug_hazure_single_kaku_db02_low_obj;
        public s_zug_hazure_single_kaku_db02_high s_zug_hazure_single_kaku_db02_high_obj;
        public s_zug_hazure_double_db02_low s_zug_hazure_double_db02_low_obj;
        public s_zug_hazure_double_db02_high s_zug_hazure_double_db02_high_obj;
        public s_zug_hazure_single_tujo_db03_low s_zug_hazure_single_tujo_db03_low_obj;
        public s_zug_hazure_single_tujo_db03_high s_zug_hazure_single_tujo_db03_high_obj;
        public s_zug_hazure_single_kaku_db03_low s_zug_hazure_single_kaku_db03_low_obj;
        public s_zug_hazure_single_kaku_db03_high s_zug_hazure_single_kaku_db03_high_obj;
        public s_zug_hazure_double_db03_low s_zug_hazure_double_db03_low_obj;
        public s_zug_hazure_double_db03_high s_zug_hazure_double_db03_high_obj;
        public s_zug_hazure_single_tujo_db04_low s_zug_hazure_single_tujo_db04_low_obj;
        public s_zug_hazure_single_tujo_db04_high s_zug_hazure_single_tujo_db04_high_obj;
        public s_zug_hazure_single_kaku_db04_low s_zug_hazure_single_kaku_db04_low_obj;
        public s_zug_hazure_single_kaku_db04_high s_zug_hazure_single_kaku_db04_high_obj;
        public s_zug_hazure_double_db04_low s_zug_hazure_double_db04_low_obj;
        public s_zug_hazure_double_db04_high s_zug_hazure_double_db04_high_obj;
        public s_zug_hazure_single_tujo_db05_low s_zug_hazure_single_tujo_db05_low_obj;
        public s_zug_hazure_single_tujo_db05_high s_zug_hazure_single_tujo_db05_high_obj;
        public s_zug_hazure_single_kaku_db05_low s_zug_hazure_single_kaku_db05_low_obj;
        public s_zug_hazure_single_kaku_db05_high s_zug_hazure_single_kaku_db05_high_obj;
        public s_zug_hazure_double_db05_low s_zug_hazure_double_db05_low_obj;
        public s_zug_hazure_double_db05_high s_zug_hazure_double_db05_high_obj;
        public s_zug_hazure_single_tujo_db06_low s_zug_hazure_single_tujo_db06_low_obj;
        public s_zug_hazure_single_tujo_db06_high s_zug_hazure_single_tujo_db06_high_obj;
        public s_zug_hazure_single_kaku_db06_low s_zug_hazure_single_kaku_db06_low_obj;
        public s_zug_hazure_single_kaku_db06_high s_zug_hazure_single_kaku_db06_high_obj;
        public s_zug_hazure_double_db06_low s_zug_hazure_double_db06_low_obj;
        public s_zug_hazure_double_db06_high s_zug_hazure_double_db06_high_obj;
        public s_zug_hazure_single_tujo_db07_low s_zug_hazure_single_tujo_db07_low_obj;
        public s_zug_hazure_single_tujo_db07_high s_zug_hazure_single_tujo_db07_high_obj;
        public s_zug_hazure_single_kaku_db07_low s_zug_hazure_single_kaku_db07_low_obj;
        public s_zug_hazure_single_kaku_db07_high s_zug_hazure_single_kaku_db07_high_obj;
        public s_zug_hazure_double_db07_low s_zug_hazure_double_db07_low_obj;
        public s_zug_hazure_double_db07_high s_zug_hazure_double_db07_high_obj;
        public s_zug_hazure_single_tujo_db08_low s_zug_hazure_single_tujo_db08_low_obj;
        public s_zug_hazure_single_tujo_db08_high s_zug_hazure_single_tujo_db08_high_obj;
        public s_zug_hazure_single_kaku_db08_low s_zug_hazure_single_kaku_db08_low_obj;
        public s_zug_hazure_single_kaku_db08_high s_zug_hazure_single_kaku_db08_high_obj;
        public s_zug_hazure_double_db08_low s_zug_hazure_double_db08_low_obj;
        public s_zug_hazure_double_db08_high s_zug_hazure_double_db08_high_obj;
        public s_zug_hazure_single_tujo_db09_low s_zug_hazure_single_tujo_db09_low_obj;
        public s_zug_hazure_single_tujo_db09_high s_zug_hazure_single_tujo_db09_high_obj;
        public s_zug_hazure_single_kaku_db09_low s_zug_hazure_single_kaku_db09_low_obj;
        public s_zug_hazure_single_kaku_db09_high s_zug_hazure_single_kaku_db09_high_obj;
        public s_zug_hazure_double_db09_low s_zug_hazure_double_db09_low_obj;
        public s_zug_hazure_double_db09_high s_zug_hazure_double_db09_high_obj;
        /// <summary>
        /// First of the letter labels, 0a through 0f; in declaration order they sit between 09 and
        /// 10.
        /// </summary>
        public s_zug_hazure_single_tujo_db0a_low s_zug_hazure_single_tujo_db0a_low_obj;
        public s_zug_hazure_single_tujo_db0a_high s_zug_hazure_single_tujo_db0a_high_obj;
        public s_zug_hazure_single_kaku_db0a_low s_zug_hazure_single_kaku_db0a_low_obj;
        public s_zug_hazure_single_kaku_db0a_high s_zug_hazure_single_kaku_db0a_high_obj;
        public s_zug_hazure_double_db0a_low s_zug_hazure_double_db0a_low_obj;
        public s_zug_hazure_double_db0a_high s_zug_hazure_double_db0a_high_obj;
        public s_zug_hazure_single_tujo_db0b_low s_zug_hazure_single_tujo_db0b_low_obj;
        public s_zug_hazure_single_tujo_db0b_high s_zug_hazure_single_tujo_db0b_high_obj;
        public s_zug_hazure_single_kaku_db0b_low s_zug_hazure_single_kaku_db0b_low_obj;
        public s_zug_hazure_single_kaku_db0b_high s_zug_hazure_single_kaku_db0b_high_obj;
        public s_zug_hazure_double_db0b_low s_zug_hazure_double_db0b_low_obj;
        public s_zug_hazure_double_db0b_high s_zug_hazure_double_db0b_high_obj;
        public s_zug_hazure_single_tujo_db0c_low s_zug_hazure_single_tujo_db0c_low_obj;
        public s_zug_hazure_single_tujo_db0c_high s_zug_hazure_single_tujo_db0c_high_obj;
        public s_zug_hazure_single_kaku_db0c_low s_zug_hazure_single_kaku_db0c_low_obj;
        public s_zug_hazure_single_kaku_db0c_high s_zug_hazure_single_kaku_db0c_high_obj;
        public s_zug_hazure_double_db0c_low s_zug_hazure_double_db0c_low_obj;
        public s_zug_hazure_double_db0c_high s_zug_hazure_double_db0c_high_obj;
        public s_zug_hazure_single_tujo_db0d_low s_zug_hazure_single_tujo_db0d_low_obj;
        public s_zug_hazure_single_tujo_db0d_high s_zug_hazure_single_tujo_db0d_high_obj;
        public s_zug_hazure_single_kaku_db0d_low s_zug_hazure_single_kaku_db0d_low_obj;
        public s_zug_hazure_single_kaku_db0d_high s_zug_hazure_single_kaku_db0d_high_obj;
        public s_zug_hazure_double_db0d_low s_zug_hazure_double_db0d_low_obj;
        public s_zug_hazure_double_db0d_high s_zug_hazure_double_db0d_high_obj;
        public s_zug_hazure_single_tujo_db0e_low s_zug_hazure_single_tujo_db0e_low_obj;
        public s_zug_hazure_single_tujo_db0e_high s_zug_hazure_single_tujo_db0e_high_obj;
        public s_zug_hazure_single_kaku_db0e_low s_zug_hazure_single_kaku_db0e_low_obj;
        public s_zug_hazure_single_kaku_db0e_high s_zug_hazure_single_kaku_db0e_high_obj;
        public s_zug_hazure_double_db0e_low s_zug_hazure_double_db0e_low_obj;
        public s_zug_hazure_double_db0e_high s_zug_hazure_double_db0e_high_obj;
        public s_zug_hazure_single_tujo_db0f_low s_zug_hazure_single_tujo_db0f_low_obj;
        public s_zug_hazure_single_tujo_db0f_high s_zug_hazure_single_tujo_db0f_high_obj;
        public s_zug_hazure_single_kaku_db0f_low s_zug_hazure_single_kaku_db0f_low_obj;
        public s_zug_hazure_single_kaku_db0f_high s_zug_hazure_single_kaku_db0f_high_obj;
        public s_zug_hazure_double_db0f_low s_zug_hazure_double_db0f_low_obj;
        public s_zug_hazure_double_db0f_high s_zug_hazure_double_db0f_high_obj;
        /// <summary>
        /// Labels resume at 10 and end at 15, the last of the twenty-one per-label blocks.
        /// </summary>
        public s_zug_hazure_single_tujo_db10_low s_zug_hazure_single_tujo_db10_low_obj;
        public s_zug_hazure_single_tujo_db10_high s_zug_hazure_single_tujo_db10_high_obj;
        public s_zug_hazure_single_kaku_db10_low s_zug_hazure_single_kaku_db10_low_obj;
        public s_zug_hazure_single_kaku_db10_high s_zug_hazure_single_kaku_db10_high_obj;
        public s_zug_hazure_double_db10_low s_zug_hazure_double_db10_low_obj;
        public s_zug_hazure_double_db10_high s_zug_hazure_double_db10_high_obj;
        public s_zug_hazure_single_tujo_db11_low s_zug_hazure_single_tujo_db11_low_obj;
        public s_zug_hazure_single_tujo_db11_high s_zug_hazure_single_tujo_db11_high_obj;
        public s_zug_hazure_single_kaku_db11_low s_zug_hazure_single_kaku_db11_low_obj;
        public s_zug_hazure_single_kaku_db11_high s_zug_hazure_single_kaku_db11_high_obj;
        public s_zug_hazure_double_db11_low s_zug_hazure_double_db11_low_obj;
        public s_zug_hazure_double_db11_high s_zug_hazure_double_db11_high_obj;
        public s_zug_hazure_single_tujo_db12_low s_zug_hazure_single_tujo_db12_low_obj;
        public s_zug_hazure_single_tujo_db12_high s_zug_hazure_single_tujo_db12_high_obj;
        public s_zug_hazure_single_kaku_db12_low s_zug_hazure_single_kaku_db12_low_obj;
        public s_zug_hazure_single_kaku_db12_high s_zug_hazure_single_kaku_db12_high_obj;
        public s_zug_hazure_double_db12_low s_zug_hazure_double_db12_low_obj;
        public s_zug_hazure_double_db12_high s_zug_hazure_double_db12_high_obj;
        public s_zug_hazure_single_tujo_db13_low s_zug_hazure_single_tujo_db13_low_obj;
        public s_zug_hazure_single_tujo_db13_high s_zug_hazure_single_tujo_db13_high_obj;
        public s_zug_hazure_single_kaku_db13_low s_zug_hazure_single_kaku_db13_low_obj;
        public s_zug_hazure_single_kaku_db13_high s_zug_hazure_single_kaku_db13_high_obj;
        public s_zug_hazure_double_db13_low s_zug_hazure_double_db13_low_obj;
        public s_zug_hazure_double_db13_high s_zug_hazure_double_db13_high_obj;
        public s_zug_hazure_single_tujo_db14_low s_zug_hazure_single_tujo_db14_low_obj;
        public s_zug_hazure_single_tujo_db14_high s_zug_hazure_single_tujo_db14_high_obj;
        public s_zug_hazure_single_kaku_db14_low s_zug_hazure_single_kaku_db14_low_obj;
        public s_zug_hazure_single_kaku_db14_high s_zug_hazure_single_kaku_db14_high_obj;
        public s_zug_hazure_double_db14_low s_zug_hazure_double_db14_low_obj;
        public s_zug_hazure_double_db14_high s_zug_hazure_double_db14_high_obj;
        public s_zug_hazure_single_tujo_db15_low s_zug_hazure_single_tujo_db15_low_obj;
        public s_zug_hazure_single_tujo_db15_high s_zug_hazure_single_tujo_db15_high_obj;
        public s_zug_hazure_single_kaku_db15_low s_zug_hazure_single_kaku_db15_low_obj;
        public s_zug_hazure_single_kaku_db15_high s_zug_hazure_single_kaku_db15_high_obj;
        public s_zug_hazure_double_db15_low s_zug_hazure_double_db15_low_obj;
        public s_zug_hazure_double_db15_high s_zug_hazure_double_db15_high_obj;
        /// <summary>
        /// _jap versions of the same six-field pattern, for db01 and db15 only, matching the _jap
        /// reachline pairs above.
        /// </summary>
        public s_zug_hazure_single_tujo_db01_jap_low s_zug_hazure_single_tujo_db01_jap_low_obj;
        public s_zug_hazure_single_tujo_db01_jap_high s_zug_hazure_single_tujo_db01_jap_high_obj;
        public s_zug_hazure_single_kaku_db01_jap_low s_zug_hazure_single_kaku_db01_jap_low_obj;
        public s_zug_hazure_single_kaku_db01_jap_high s_zug_hazure_single_kaku_db01_jap_high_obj;
        public s_zug_hazure_double_db01_jap_low s_zug_hazure_double_db01_jap_low_obj;
        public s_zug_hazure_double_db01_jap_high s_zug_hazure_double_db01_jap_high_obj;
        public s_zug_hazure_single_tujo_db15_jap_low s_zug_hazure_single_tujo_db15_jap_low_obj;
        public s_zug_hazure_single_tujo_db15_jap_high s_zug_hazure_single_tujo_db15_jap_high_obj;
        public s_zug_hazure_single_kaku_db15_jap_low s_zug_hazure_single_kaku_db15_jap_low_obj;
        public s_zug_hazure_single_kaku_db15_jap_high s_zug_hazure_single_kaku_db15_jap_high_obj;
        public s_zug_hazure_double_db15_jap_low s_zug_hazure_double_db15_jap_low_obj;
        public s_zug_hazure_double_db15_jap_high s_zug_hazure_double_db15_jap_high_obj;
        /// <summary>
        /// A single hendo_group type with no variants, placed between the hazure and atari groups.
        /// </summary>
        public s_com_hendo_group_nomal_hazure_com s_com_hendo_group_nomal_hazure_com_obj;
        /// <summary>
        /// The atari reachline_tujo types end in _com with no variants, while the single and double
        /// tujo types that follow come as _low and _high pairs.
        /// </summary>
        public s_zug_atari_reachline_tujo_db01_15_com s_zug_atari_reachline_tujo_db01_15_com_obj;
        public s_zug_atari_reachline_tujo_db01_jap_com s_zug_atari_reachline_tujo_db01_jap_com_obj;
        public s_zug_atari_reachline_tujo_db15_jap_com s_zug_atari_reachline_tujo_db15_jap_com_obj;
        public s_zug_atari_single_tujo_db01_low s_zug_atari_single_tujo_db01_low_obj;
        public s_zug_atari_single_tujo_db01_high s_zug_atari_single_tujo_db01_high_obj;
        public s_zug_atari_single_tujo_db02_14_low s_zug_atari_single_tujo_db02_14_low_obj;
        public s_zug_atari_single_tujo_db02_14_high s_zug_atari_single_tujo_db02_14_high_obj;
        public s_zug_atari_single_tujo_db15_low s_zug_atari_single_tujo_db15_low_obj;
        public s_zug_atari_single_tujo_db15_high s_zug_atari_single_tujo_db15_high_obj;
        public s_zug_atari_double_tujo_db01_low s_zug_atari_double_tujo_db01_low_obj;
        public s_zug_atari_double_tujo_db01_high s_zug_atari_double_tujo_db01_high_obj;
        /// <summary>
        /// This one type names four labels at once (05, 09, 0d and 11), unlike the other atari
        /// double_tujo types, which each name one label or span.
        /// </summary>
        public s_zug_atari_double_tujo_db05_db09_db0d_db11_low s_zug_atari_double_tujo_db05_db09_db0d_db11_low_obj;
        public s_zug_atari_double_tujo_db05_db09_db0d_db11_high s_zug_atari_double_tujo_db05_db09_db0d_db11_high_obj;
        public s_zug_atari_double_tujo_db15_low s_zug_atari_double_tujo_db15_low_obj;
        public s_zug_atari_double_tujo_db15_high s_zug_atari_double_tujo_db15_high_obj;
        /// <summary>
        /// _jap atari tujo pairs, again only for db01 and db15, single before double.
        /// </summary>
        public s_zug_atari_single_tujo_db01_jap_low s_zug_atari_single_tujo_db01_jap_low_obj;
        public s_zug_atari_single_tujo_db01_jap_high s_zug_atari_single_tujo_db01_jap_high_obj;
        public s_zug_atari_double_tujo_db01_jap_low s_zug_atari_double_tujo_db01_jap_low_obj;
        public s_zug_atari_double_tujo_db01_jap_high s_zug_atari_double_tujo_db01_jap_high_obj;
        public s_zug_atari_single_tujo_db15_jap_low s_zug_atari_single_tujo_db15_jap_low_obj;
        public s_zug_atari_single_tujo_db15_jap_high s_zug_atari_single_tujo_db15_jap_high_obj;
        public s_zug_atari_double_tujo_db15_jap_low s_zug_atari_double_tujo_db15_jap_low_obj;
        public s_zug_atari_double_tujo_db15_jap_high s_zug_atari_double_tujo_db15_jap_high_obj;
        /// <summary>
        /// Unlike the tujo types above, the kaku atari types have no _low/_high split; each ends in
        /// _com.
        /// </summary>
        public s_zug_atari_reachline_kaku_db01_15_com s_zug_atari_reachline_kaku_db01_15_com_obj;
        public s_zug_atari_reachline_kaku_db01_jap_com s_zug_atari_reachline_kaku_db01_jap_com_obj;
        public s_zug_atari_reachline_kaku_db15_jap_com s_zug_atari_reachline_kaku_db15_jap_com_obj;
        public s_zug_atari_single_kaku_db01_com s_zug_atari_single_kaku_db01_com_obj;
        public s_zug_atari_single_kaku_db02_14_com s_zug_atari_single_kaku_db02_14_com_obj;
        public s_zug_atari_single_kaku_db15_com s_zug_atari_single_kaku_db15_com_obj;
        public s_zug_atari_double_kaku_db01_com s_zug_atari_double_kaku_db01_com_obj;
        public s_zug_atari_double_kaku_db02_14_com s_zug_atari_double_kaku_db02_14_com_obj;
        public s_zug_atari_double_kaku_db15_com s_zug_atari_double_kaku_db15_com_obj;
        public s_zug_atari_single_kaku_db01_jap_com s_zug_atari_single_kaku_db01_jap_com_obj;
        public s_zug_atari_double_kaku_db01_jap_com s_zug_atari_double_kaku_db01_jap_com_obj;
        public s_zug_atari_single_kaku_db15_jap_com s_zug_atari_single_kaku_db15_jap_com_obj;
        public s_zug_atari_double_kaku_db15_jap_com s_zug_atari_double_kaku_db15_jap_com_obj;
        /// <summary>
        /// Fix types alternate a com_ version and a jap_ version for each of top, middle, bottom
        /// and reachline.
        /// </summary>
        public s_zug_com_fix_top_com s_zug_com_fix_top_com_obj;
        public s_zug_jap_fix_top_com s_zug_jap_fix_top_com_obj;
        public s_zug_com_fix_middle_com s_zug_com_fix_middle_com_obj;
        public s_zug_jap_fix_middle_com s_zug_jap_fix_middle_com_obj;
        public s_zug_com_fix_bottom_com s_zug_com_fix_bottom_com_obj;
        public s_zug_jap_fix_bottom_com s_zug_jap_fix_bottom_com_obj;
        public s_zug_com_fix_reachline_com s_zug_com_fix_reachline_com_obj;
        public s_zug_jap_fix_reachline_com s_zug_jap_fix_reachline_com_obj;
        /// <summary>
        /// before_syoukaku types also alternate com_ and jap_, for single_kaku and then double.
        /// </summary>
        public s_zug_com_before_syoukaku_single_kaku_com s_zug_com_before_syoukaku_single_kaku_com_obj;
        public s_zug_jap_before_syoukaku_single_kaku_com s_zug_jap_before_syoukaku_single_kaku_com_obj;
        public s_zug_com_before_syoukaku_double_com s_zug_com_before_syoukaku_double_com_obj;
        public s_zug_jap_before_syoukaku_double_com s_zug_jap_before_syoukaku_double_com_obj;
        /// <summary>
        /// Temp types from here up to premium_zugkaiten carry no variant suffix; each ends in _com.
        /// </summary>
        public s_zug_temp_2r_com s_zug_temp_2r_com_obj;
        public s_zug_temp_2r_syoukaku_com s_zug_temp_2r_syoukaku_com_obj;
        public s_zug_temp_zenkaiten_chame_com s_zug_temp_zenkaiten_chame_com_obj;
        public s_zug_temp_zenkaiten_sp_aft_com s_zug_temp_zenkaiten_sp_aft_com_obj;
        /// <summary>
        /// rev types pair a plain version with a _jap version for reachline, single_tujo,
        /// single_kaku and double, in that order.
        /// </summary>
        public s_zug_temp_rev_reachline_sp_com s_zug_temp_rev_reachline_sp_com_obj;
        public s_zug_temp_rev_reachline_sp_jap_com s_zug_temp_rev_reachline_sp_jap_com_obj;
        public s_zug_temp_rev_single_tujo_sp_com s_zug_temp_rev_single_tujo_sp_com_obj;
        public s_zug_temp_rev_single_tujo_sp_jap_com s_zug_temp_rev_single_tujo_sp_jap_com_obj;
        public s_zug_temp_rev_single_kaku_sp_com s_zug_temp_rev_single_kaku_sp_com_obj;
        public s_zug_temp_rev_single_kaku_sp_jap_com s_zug_temp_rev_single_kaku_sp_jap_com_obj;
        public s_zug_temp_rev_double_sp_com s_zug_temp_rev_double_sp_com_obj;
        public s_zug_temp_rev_double_sp_jap_com s_zug_temp_rev_double_sp_jap_com_obj;
        /// <summary>
        /// Five urinchance types come first, then eight totu_sum types, then five uchiagechalleng
        /// types.
        /// </summary>
        public s_zug_temp_urinchance_kind_com s_zug_temp_urinchance_kind_com_obj;
        public s_zug_temp_urinchance_urinchame_com s_zug_temp_urinchance_urinchame_com_obj;
        public s_zug_temp_urinchance_chame_com s_zug_temp_urinchance_chame_com_obj;
        public s_zug_temp_urinchance_single_kaku_sum_com s_zug_temp_urinchance_single_kaku_sum_com_obj;
        public s_zug_temp_urinchance_double_sum_com s_zug_temp_urinchance_double_sum_com_obj;
        public s_zug_temp_totu_sum_kind_com s_zug_temp_totu_sum_kind_com_obj;
        public s_zug_temp_totu_sum_reachline_com s_zug_temp_totu_sum_reachline_com_obj;
        public s_zug_temp_totu_sum_single_tujo_com s_zug_temp_totu_sum_single_tujo_com_obj;
        public s_zug_temp_totu_sum_single_kaku_com s_zug_temp_totu_sum_single_kaku_com_obj;
        public s_zug_temp_totu_sum_double_com s_zug_temp_totu_sum_double_com_obj;
        public s_zug_temp_totu_sum_sp_single_tujo_com s_zug_temp_totu_sum_sp_single_tujo_com_obj;
        public s_zug_temp_totu_sum_sp_single_kaku_com s_zug_temp_totu_sum_sp_single_kaku_com_obj;
        public s_zug_temp_totu_sum_sp_double_com s_zug_temp_totu_sum_sp_double_com_obj;
        public s_zug_temp_uchiagechalleng_sum_single_kaku_com s_zug_temp_uchiagechalleng_sum_single_kaku_com_obj;
        public s_zug_temp_uchiagechalleng_sum_double_com s_zug_temp_uchiagechalleng_sum_double_com_obj;
        public s_zug_temp_uchiagechalleng_reachline_buff_com s_zug_temp_uchiagechalleng_reachline_buff_com_obj;
        public s_zug_temp_uchiagechalleng_normal_reach_com s_zug_temp_uchiagechalleng_normal_reach_com_obj;
        public s_zug_temp_uchiagechalleng_sp_reach_com s_zug_temp_uchiagechalleng_sp_reach_com_obj;
        /// <summary>
        /// Thirty premium_wakuue fields. First come 1 then ura4 for each of right, center and left.
        /// The numbered ones follow in pairs (3,2), (5,4), (7,6), (9,8), each pair listed for
        /// right, center and left with the odd number first, so the order is not numeric.
        /// </summary>
        public s_zug_temp_premium_wakuue_right_1_com s_zug_temp_premium_wakuue_right_1_com_obj;
        public s_zug_temp_premium_wakuue_right_ura4_com s_zug_temp_premium_wakuue_right_ura4_com_obj;
        public s_zug_temp_premium_wakuue_center_1_com s_zug_temp_premium_wakuue_center_1_com_obj;
        public s_zug_temp_premium_wakuue_center_ura4_com s_zug_temp_premium_wakuue_center_ura4_com_obj;
        public s_zug_temp_premium_wakuue_left_1_com s_zug_temp_premium_wakuue_left_1_com_obj;
        public s_zug_temp_premium_wakuue_left_ura4_com s_zug_temp_premium_wakuue_left_ura4_com_obj;
        public s_zug_temp_premium_wakuue_right_3_com s_zug_temp_premium_wakuue_right_3_com_obj;
        public s_zug_temp_premium_wakuue_right_2_com s_zug_temp_premium_wakuue_right_2_com_obj;
        public s_zug_temp_premium_wakuue_center_3_com s_zug_temp_premium_wakuue_center_3_com_obj;
        public s_zug_temp_premium_wakuue_center_2_com s_zug_temp_premium_wakuue_center_2_com_obj;
        public s_zug_temp_premium_wakuue_left_3_com s_zug_temp_premium_wakuue_left_3_com_obj;
        public s_zug_temp_premium_wakuue_left_2_com s_zug_temp_premium_wakuue_left_2_com_obj;
        public s_zug_temp_premium_wakuue_right_5_com s_zug_temp_premium_wakuue_right_5_com_obj;
        public s_zug_temp_premium_wakuue_right_4_com s_zug_temp_premium_wakuue_right_4_com_obj;
        public s_zug_temp_premium_wakuue_center_5_com s_zug_temp_premium_wakuue_center_5_com_obj;
        public s_zug_temp_premium_wakuue_center_4_com s_zug_temp_premium_wakuue_center_4_com_obj;
        public s_zug_temp_premium_wakuue_left_5_com s_zug_temp_premium_wakuue_left_5_com_obj;
        public s_zug_temp_premium_wakuue_left_4_com s_zug_temp_premium_wakuue_left_4_com_obj;
        public s_zug_temp_premium_wakuue_right_7_com s_zug_temp_premium_wakuue_right_7_com_obj;
        public s_zug_temp_premium_wakuue_right_6_com s_zug_temp_premium_wakuue_right_6_com_obj;
        public s_zug_temp_premium_wakuue_center_7_com s_zug_temp_premium_wakuue_center_7_com_obj;
        public s_zug_temp_premium_wakuue_center_6_com s_zug_temp_premium_wakuue_center_6_com_obj;
        public s_zug_temp_premium_wakuue_left_7_com s_zug_temp_premium_wakuue_left_7_com_obj;
        public s_zug_temp_premium_wakuue_left_6_com s_zug_temp_premium_wakuue_left_6_com_obj;
        public s_zug_temp_premium_wakuue_right_9_com s_zug_temp_premium_wakuue_right_9_com_obj;
        public s_zug_temp_premium_wakuue_right_8_com s_zug_temp_premium_wakuue_right_8_com_obj;
        public s_zug_temp_premium_wakuue_center_9_com s_zug_temp_premium_wakuue_center_9_com_obj;
        public s_zug_temp_premium_wakuue_center_8_com s_zug_temp_premium_wakuue_center_8_com_obj;
        public s_zug_temp_premium_wakuue_left_9_com s_zug_temp_premium_wakuue_left_9_com_obj;
        public s_zug_temp_premium_wakuue_left_8_com s_zug_temp_premium_wakuue_left_8_com_obj;
        /// <summary>
        /// premium_zugkaiten ends the temp types; the next field closes the zugara run.
        /// </summary>
        public s_zug_temp_premium_zugkaiten_com s_zug_temp_premium_zugkaiten_com_obj;
        public s_zug_lot_zugara_fin_com s_zug_lot_zugara_fin_com_obj;
        /// <summary>
        /// Opens the common run closed by s_com_lot_common_fin_com_obj. It holds two hendo_group
        /// matome types, then super_common for single_tujo, single_kaku and double, each in three
        /// variants.
        /// </summary>
        public s_com_lot_common_ini_com s_com_lot_common_ini_com_obj;
        public s_com_hendo_group1_matome_jap_com s_com_hendo_group1_matome_jap_com_obj;
        public s_com_hendo_group2_matome_jap_com s_com_hendo_group2_matome_jap_com_obj;
        public s_com_super_common_single_tujo_low s_com_super_common_single_tujo_low_obj;
        public s_com_super_common_single_tujo_jitan s_com_super_common_single_tujo_jitan_obj;
        public s_com_super_common_single_tujo_high s_com_super_common_single_tujo_high_obj;
        public s_com_super_common_single_kaku_low s_com_super_common_single_kaku_low_obj;
        public s_com_super_common_single_kaku_jitan s_com_super_common_single_kaku_jitan_obj;
        public s_com_super_common_single_kaku_high s_com_super_common_single_kaku_high_obj;
        public s_com_super_common_double_low s_com_super_common_double_low_obj;
        public s_com_super_common_double_jitan s_com_super_common_double_jitan_obj;
        public s_com_super_common_double_high s_com_super_common_double_high_obj;
        public s_com_lot_common_fin_com s_com_lot_common_fin_com_obj;
        /// <summary>
        /// Opens the wakuwakunashi run closed by s_jap_lot_horyu_wakuwakunashi_fin_com_obj: twelve
        /// stems, each in three variants, thirty-six fields in all.
        /// </summary>
        public s_jap_lot_horyu_wakuwakunashi_ini_com s_jap_lot_horyu_wakuwakunashi_ini_com_obj;
        public s_jap_horyuu_teikaku_atari_judge_nowkwk_low s_jap_horyuu_teikaku_atari_judge_nowkwk_low_obj;
        public s_jap_horyuu_teikaku_atari_judge_nowkwk_jitan s_jap_horyuu_teikaku_atari_judge_nowkwk_jitan_obj;
        public s_jap_horyuu_teikaku_atari_judge_nowkwk_high s_jap_horyuu_teikaku_atari_judge_nowkwk_high_obj;
        public s_jap_horyuu_judge_nowkwk_without_premium_low s_jap_horyuu_judge_nowkwk_without_premium_low_obj;
        public s_jap_horyuu_judge_nowkwk_without_premium_jitan s_jap_horyuu_judge_nowkwk_without_premium_jitan_obj;
        public s_jap_horyuu_judge_nowkwk_without_premium_high s_jap_horyuu_judge_nowkwk_without_premium_high_obj;
        public s_jap_horyuu_judge_nowkwk_with_premium_low s_jap_horyuu_judge_nowkwk_with_premium_low_obj;
        public s_jap_horyuu_judge_nowkwk_with_premium_jitan s_jap_horyuu_judge_nowkwk_with_premium_jitan_obj;
        public s_jap_horyuu_judge_nowkwk_with_premium_high s_jap_horyuu_judge_nowkwk_with_premium_high_obj;
        /// <summary>
        /// start_judge and final_effect each split the without_premium case into nogyogun and
        /// gyogun stems, while the with_premium case has a single stem.
        /// </summary>
        public s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_low s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_low_obj;
        public s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_jitan s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_jitan_obj;
        public s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_high s_jap_horyuu_nowkwk_start_judge_without_premium_nogyogun_high_obj;
        public s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_low s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_low_obj;
        public s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_jitan s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_jitan_obj;
        public s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_high s_jap_horyuu_nowkwk_start_judge_without_premium_gyogun_high_obj;
        public s_jap_horyuu_nowkwk_start_judge_with_premium_low s_jap_horyuu_nowkwk_start_judge_with_premium_low_obj;
        public s_jap_horyuu_nowkwk_start_judge_with_premium_jitan s_jap_horyuu_nowkwk_start_judge_with_premium_jitan_obj;
        public s_jap_horyuu_nowkwk_start_judge_with_premium_high s_jap_horyuu_nowkwk_start_judge_with_premium_high_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_low s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_low_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_jitan s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_jitan_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_high s_jap_horyuu_nowkwk_final_effect_without_premium_nogyogun_high_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_low s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_low_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_jitan s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_jitan_obj;
        public s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_high s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_high_obj;
        public s_jap_horyuu_nowkwk_final_effect_with_premium_low s_jap_horyuu_nowkwk_final_effect_with_premium_low_obj;
        public s_jap_horyuu_nowkwk_final_effect_with_premium_jitan s_jap_horyuu_nowkwk_final_effect_with_premium_jitan_obj;
        public s_jap_horyuu_nowkwk_final_effect_with_premium_high s_jap_horyuu_nowkwk_final_effect_with_premium_high_obj;
        /// <summary>
        /// The three togai first_effect stems are nochange, change_nogiji and change_giji.
        /// </summary>
        public s_jap_horyuu_togai_nochange_first_effect_low s_jap_horyuu_togai_nochange_first_effect_low_obj;
        public s_jap_horyuu_togai_nochange_first_effect_jitan s_jap_horyuu_togai_nochange_first_effect_jitan_obj;
        public s_jap_horyuu_togai_nochange_first_effect_high s_jap_horyuu_togai_nochange_first_effect_high_obj;
        public s_jap_horyuu_togai_change_nogiji_first_effect_low s_jap_horyuu_togai_change_nogiji_first_effect_low_obj;
        public s_jap_horyuu_togai_change_nogiji_first_effect_jitan s_jap_horyuu_togai_change_nogiji_first_effect_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_first_effect_high s_jap_horyuu_togai_change_nogiji_first_effect_high_obj;
        public s_jap_horyuu_togai_change_giji_first_effect_low s_jap_horyuu_togai_change_giji_first_effect_low_obj;
        public s_jap_horyuu_togai_change_giji_first_effect_jitan s_jap_horyuu_togai_change_giji_first_effect_jitan_obj;
        public s_jap_horyuu_togai_change_giji_first_effect_high s_jap_horyuu_togai_change_giji_first_effect_high_obj;
        public s_jap_lot_horyu_wakuwakunashi_fin_com s_jap_lot_horyu_wakuwakunashi_fin_com_obj;
        /// <summary>
        /// Opens the wakuwakuari run. Unlike the run just above, each type inside exists only as a
        /// _low variant, so there are no _jitan or _high slots to keep in step.
        /// </summary>
        public s_jap_lot_horyu_wakuwakuari_ini_com s_jap_lot_horyu_wakuwakuari_ini_com_obj;
        public s_jap_horyuu_teikaku_atari_judge_wkwk_low s_jap_horyuu_teikaku_atari_judge_wkwk_low_obj;
        public s_jap_horyuu_judge_wkwk_without_premium_low s_jap_horyuu_judge_wkwk_without_premium_low_obj;
        public s_jap_horyuu_judge_wkwk_with_premium_low s_jap_horyuu_judge_wkwk_with_premium_low_obj;
        public s_jap_horyuu_wkwk_start_judge_without_premium_nogyogun_low s_jap_horyuu_wkwk_start_judge_without_premium_nogyogun_low_obj;
        public s_jap_horyuu_wkwk_start_judge_without_premium_gyogun_low s_jap_horyuu_wkwk_start_judge_without_premium_gyogun_low_obj;
        public s_jap_horyuu_wkwk_start_judge_with_premium_low s_jap_horyuu_wkwk_start_judge_with_premium_low_obj;
        /// <summary>
        /// The steps split into a tousenhoryuu set and a notousenhoryuu set with matching
        /// final_effect and togai first_effect stems. The with_premium field of the first set
        /// orders its name words differently from its neighbours.
        /// </summary>
        public s_jap_horyuu_wkwk_tousenhoryuu_final_effect_without_premium_nogyogun_low s_jap_horyuu_wkwk_tousenhoryuu_final_effect_without_premium_nogyogun_low_obj;
        public s_jap_horyuu_wkwk_tousenhoryuu_final_effect_without_premium_gyogun_low s_jap_horyuu_wkwk_tousenhoryuu_final_effect_without_premium_gyogun_low_obj;
        public s_jap_horyuu_tousenhoryuu_wkwk_final_effect_with_premium_low s_jap_horyuu_tousenhoryuu_wkwk_final_effect_with_premium_low_obj;
        public s_jap_horyuu_wkwk_tousenhoryuu_togai_nochange_first_effect_low s_jap_horyuu_wkwk_tousenhoryuu_togai_nochange_first_effect_low_obj;
        public s_jap_horyuu_wkwk_tousenhoryuu_togai_change_first_effect_nogiji_low s_jap_horyuu_wkwk_tousenhoryuu_togai_change_first_effect_nogiji_low_obj;
        public s_jap_horyuu_wkwk_tousenhoryuu_togai_change_first_effect_giji_low s_jap_horyuu_wkwk_tousenhoryuu_togai_change_first_effect_giji_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_final_effect_without_premium_nogyogun_low s_jap_horyuu_wkwk_notousenhoryuu_final_effect_without_premium_nogyogun_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_final_effect_without_premium_gyogun_low s_jap_horyuu_wkwk_notousenhoryuu_final_effect_without_premium_gyogun_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_final_effect_with_premium_low s_jap_horyuu_wkwk_notousenhoryuu_final_effect_with_premium_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_togai_nochange_first_effect_low s_jap_horyuu_wkwk_notousenhoryuu_togai_nochange_first_effect_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_togai_change_first_effect_nogiji_low s_jap_horyuu_wkwk_notousenhoryuu_togai_change_first_effect_nogiji_low_obj;
        public s_jap_horyuu_wkwk_notousenhoryuu_togai_change_first_effect_giji_low s_jap_horyuu_wkwk_notousenhoryuu_togai_change_first_effect_giji_low_obj;
        public s_jap_lot_horyu_wakuwakuari_fin_com s_jap_lot_horyu_wakuwakuari_fin_com_obj;
        /// <summary>
        /// Opens the run closed by s_jap_lot_horyu_fin_com_obj.
        /// </summary>
        public s_jap_lot_horyu_ini_com s_jap_lot_horyu_ini_com_obj;
        /// <summary>
        /// Twenty-one effect stems: togai_nochange, togai_change_nogiji and togai_change_giji, each
        /// at at87, at76, at65, at54, at43, at32 and at21 in that descending order, with three
        /// variants apiece for sixty-three fields.
        /// </summary>
        public s_jap_horyuu_togai_nochange_effect_at87_low s_jap_horyuu_togai_nochange_effect_at87_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at87_jitan s_jap_horyuu_togai_nochange_effect_at87_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at87_high s_jap_horyuu_togai_nochange_effect_at87_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at76_low s_jap_horyuu_togai_nochange_effect_at76_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at76_jitan s_jap_horyuu_togai_nochange_effect_at76_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at76_high s_jap_horyuu_togai_nochange_effect_at76_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at65_low s_jap_horyuu_togai_nochange_effect_at65_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at65_jitan s_jap_horyuu_togai_nochange_effect_at65_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at65_high s_jap_horyuu_togai_nochange_effect_at65_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at54_low s_jap_horyuu_togai_nochange_effect_at54_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at54_jitan s_jap_horyuu_togai_nochange_effect_at54_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at54_high s_jap_horyuu_togai_nochange_effect_at54_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at43_low s_jap_horyuu_togai_nochange_effect_at43_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at43_jitan s_jap_horyuu_togai_nochange_effect_at43_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at43_high s_jap_horyuu_togai_nochange_effect_at43_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at32_low s_jap_horyuu_togai_nochange_effect_at32_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at32_jitan s_jap_horyuu_togai_nochange_effect_at32_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at32_high s_jap_horyuu_togai_nochange_effect_at32_high_obj;
        public s_jap_horyuu_togai_nochange_effect_at21_low s_jap_horyuu_togai_nochange_effect_at21_low_obj;
        public s_jap_horyuu_togai_nochange_effect_at21_jitan s_jap_horyuu_togai_nochange_effect_at21_jitan_obj;
        public s_jap_horyuu_togai_nochange_effect_at21_high s_jap_horyuu_togai_nochange_effect_at21_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at87_low s_jap_horyuu_togai_change_nogiji_effect_at87_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at87_jitan s_jap_horyuu_togai_change_nogiji_effect_at87_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at87_high s_jap_horyuu_togai_change_nogiji_effect_at87_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at76_low s_jap_horyuu_togai_change_nogiji_effect_at76_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at76_jitan s_jap_horyuu_togai_change_nogiji_effect_at76_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at76_high s_jap_horyuu_togai_change_nogiji_effect_at76_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at65_low s_jap_horyuu_togai_change_nogiji_effect_at65_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at65_jitan s_jap_horyuu_togai_change_nogiji_effect_at65_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at65_high s_jap_horyuu_togai_change_nogiji_effect_at65_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at54_low s_jap_horyuu_togai_change_nogiji_effect_at54_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at54_jitan s_jap_horyuu_togai_change_nogiji_effect_at54_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at54_high s_jap_horyuu_togai_change_nogiji_effect_at54_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at43_low s_jap_horyuu_togai_change_nogiji_effect_at43_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at43_jitan s_jap_horyuu_togai_change_nogiji_effect_at43_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at43_high s_jap_horyuu_togai_change_nogiji_effect_at43_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at32_low s_jap_horyuu_togai_change_nogiji_effect_at32_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at32_jitan s_jap_horyuu_togai_change_nogiji_effect_at32_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at32_high s_jap_horyuu_togai_change_nogiji_effect_at32_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at21_low s_jap_horyuu_togai_change_nogiji_effect_at21_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at21_jitan s_jap_horyuu_togai_change_nogiji_effect_at21_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at21_high s_jap_horyuu_togai_change_nogiji_effect_at21_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at87_low s_jap_horyuu_togai_change_giji_effect_at87_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at87_jitan s_jap_horyuu_togai_change_giji_effect_at87_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at87_high s_jap_horyuu_togai_change_giji_effect_at87_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at76_low s_jap_horyuu_togai_change_giji_effect_at76_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at76_jitan s_jap_horyuu_togai_change_giji_effect_at76_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at76_high s_jap_horyuu_togai_change_giji_effect_at76_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at65_low s_jap_horyuu_togai_change_giji_effect_at65_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at65_jitan s_jap_horyuu_togai_change_giji_effect_at65_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at65_high s_jap_horyuu_togai_change_giji_effect_at65_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at54_low s_jap_horyuu_togai_change_giji_effect_at54_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at54_jitan s_jap_horyuu_togai_change_giji_effect_at54_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at54_high s_jap_horyuu_togai_change_giji_effect_at54_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at43_low s_jap_horyuu_togai_change_giji_effect_at43_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at43_jitan s_jap_horyuu_togai_change_giji_effect_at43_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at43_high s_jap_horyuu_togai_change_giji_effect_at43_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at32_low s_jap_horyuu_togai_change_giji_effect_at32_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at32_jitan s_jap_horyuu_togai_change_giji_effect_at32_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at32_high s_jap_horyuu_togai_change_giji_effect_at32_high_obj;
        public s_jap_horyuu_togai_change_giji_effect_at21_low s_jap_horyuu_togai_change_giji_effect_at21_low_obj;
        public s_jap_horyuu_togai_change_giji_effect_at21_jitan s_jap_horyuu_togai_change_giji_effect_at21_jitan_obj;
        public s_jap_horyuu_togai_change_giji_effect_at21_high s_jap_horyuu_togai_change_giji_effect_at21_high_obj;
        /// <summary>
        /// Four initialize_for stems (jap, mat, mat_final_effect, umi_final_effect), each in three
        /// variants, close out this run.
        /// </summary>
        public s_jap_horyuu_togai_change_effect_initialize_for_jap_low s_jap_horyuu_togai_change_effect_initialize_for_jap_low_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_jap_jitan s_jap_horyuu_togai_change_effect_initialize_for_jap_jitan_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_jap_high s_jap_horyuu_togai_change_effect_initialize_for_jap_high_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_low s_jap_horyuu_togai_change_effect_initialize_for_mat_low_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_jitan s_jap_horyuu_togai_change_effect_initialize_for_mat_jitan_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_high s_jap_horyuu_togai_change_effect_initialize_for_mat_high_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_low s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_low_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_jitan s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_jitan_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_high s_jap_horyuu_togai_change_effect_initialize_for_mat_final_effect_high_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_low s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_low_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_jitan s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_jitan_obj;
        public s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_high s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_high_obj;
        public s_jap_lot_horyu_fin_com s_jap_lot_horyu_fin_com_obj;
        /// <summary>
        /// Opens the tougai run closed by s_jap_lot_horyu_tougai_fin_com_obj; nogiji has stems at
        /// hendo_start, reach, 78kousoku and sp, each in three variants.
        /// </summary>
        public s_jap_lot_horyu_tougai_ini_com s_jap_lot_horyu_tougai_ini_com_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_low s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_jitan s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_high s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_reach_low s_jap_horyuu_togai_change_nogiji_effect_at_reach_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_reach_jitan s_jap_horyuu_togai_change_nogiji_effect_at_reach_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_reach_high s_jap_horyuu_togai_change_nogiji_effect_at_reach_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_low s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_jitan s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_high s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_high_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_sp_low s_jap_horyuu_togai_change_nogiji_effect_at_sp_low_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_sp_jitan s_jap_horyuu_togai_change_nogiji_effect_at_sp_jitan_obj;
        public s_jap_horyuu_togai_change_nogiji_effect_at_sp_high s_jap_horyuu_togai_change_nogiji_effect_at_sp_high_obj;
        /// <summary>
        /// giji1 has only the at_hendo_start stem, whereas nogiji above and giji2 below each have
        /// hendo_start, reach, 78kousoku and sp.
        /// </summary>
        public s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_low s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_low_obj;
        public s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_jitan s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_jitan_obj;
        public s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_high s_jap_horyuu_togai_change_giji1_effect_at_hendo_start_high_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_low s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_low_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_jitan s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_jitan_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_high s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_high_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_reach_low s_jap_horyuu_togai_change_giji2_effect_at_reach_low_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_reach_jitan s_jap_horyuu_togai_change_giji2_effect_at_reach_jitan_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_reach_high s_jap_horyuu_togai_change_giji2_effect_at_reach_high_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_low s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_low_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_jitan s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_jitan_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_high s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_high_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_sp_low s_jap_horyuu_togai_change_giji2_effect_at_sp_low_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_sp_jitan s_jap_horyuu_togai_change_giji2_effect_at_sp_jitan_obj;
        public s_jap_horyuu_togai_change_giji2_effect_at_sp_high s_jap_horyuu_togai_change_giji2_effect_at_sp_high_obj;
        public s_jap_lot_horyu_tougai_fin_com s_jap_lot_horyu_tougai_fin_com_obj;
        /// <summary>
        /// Opens the renzoku run, the longest s_ run; it lasts until s_jap_lot_renzoku_fin_com_obj
        /// and covers the cz, zone and scenario types below.
        /// </summary>
        public s_jap_lot_renzoku_ini_com s_jap_lot_renzoku_ini_com_obj;
        /// <summary>
        /// A single cz_horyuu_matome stem precedes the forty-eight level fields.
        /// </summary>
        public s_jap_cz_horyuu_matome_low s_jap_cz_horyuu_matome_low_obj;
        public s_jap_cz_horyuu_matome_jitan s_jap_cz_horyuu_matome_jitan_obj;
        public s_jap_cz_horyuu_matome_high s_jap_cz_horyuu_matome_high_obj;
        /// <summary>
        /// Forty-eight cz fields cover every combination of nogyogun or gyogun, nogiji or giji, and
        /// lv0 through lv3, each in three variants. Level varies fastest, then giji, then gyogun.
        /// </summary>
        public s_jap_cz_nogyogun_nogiji_lv0_low s_jap_cz_nogyogun_nogiji_lv0_low_obj;
        public s_jap_cz_nogyogun_nogiji_lv0_jitan s_jap_cz_nogyogun_nogiji_lv0_jitan_obj;
        public s_jap_cz_nogyogun_nogiji_lv0_high s_jap_cz_nogyogun_nogiji_lv0_high_obj;
        public s_jap_cz_nogyogun_nogiji_lv1_low s_jap_cz_nogyogun_nogiji_lv1_low_obj;
        public s_jap_cz_nogyogun_nogiji_lv1_jitan s_jap_cz_nogyogun_nogiji_lv1_jitan_obj;
        public s_jap_cz_nogyogun_nogiji_lv1_high s_jap_cz_nogyogun_nogiji_lv1_high_obj;
        public s_jap_cz_nogyogun_nogiji_lv2_low s_jap_cz_nogyogun_nogiji_lv2_low_obj;
        public s_jap_cz_nogyogun_nogiji_lv2_jitan s_jap_cz_nogyogun_nogiji_lv2_jitan_obj;
        public s_jap_cz_nogyogun_nogiji_lv2_high s_jap_cz_nogyogun_nogiji_lv2_high_obj;
        public s_jap_cz_nogyogun_nogiji_lv3_low s_jap_cz_nogyogun_nogiji_lv3_low_obj;
        public s_jap_cz_nogyogun_nogiji_lv3_jitan s_jap_cz_nogyogun_nogiji_lv3_jitan_obj;
        public s_jap_cz_nogyogun_nogiji_lv3_high s_jap_cz_nogyogun_nogiji_lv3_high_obj;
        public s_jap_cz_nogyogun_giji_lv0_low s_jap_cz_nogyogun_giji_lv0_low_obj;
        public s_jap_cz_nogyogun_giji_lv0_jitan s_jap_cz_nogyogun_giji_lv0_jitan_obj;
        public s_jap_cz_nogyogun_giji_lv0_high s_jap_cz_nogyogun_giji_lv0_high_obj;
        public s_jap_cz_nogyogun_giji_lv1_low s_jap_cz_nogyogun_giji_lv1_low_obj;
        public s_jap_cz_nogyogun_giji_lv1_jitan s_jap_cz_nogyogun_giji_lv1_jitan_obj;
        public s_jap_cz_nogyogun_giji_lv1_high s_jap_cz_nogyogun_giji_lv1_high_obj;
        public s_jap_cz_nogyogun_giji_lv2_low s_jap_cz_nogyogun_giji_lv2_low_obj;
        public s_jap_cz_nogyogun_giji_lv2_jitan s_jap_cz_nogyogun_giji_lv2_jitan_obj;
        public s_jap_cz_nogyogun_giji_lv2_high s_jap_cz_nogyogun_giji_lv2_high_obj;
        public s_jap_cz_nogyogun_giji_lv3_low s_jap_cz_nogyogun_giji_lv3_low_obj;
        public s_jap_cz_nogyogun_giji_lv3_jitan s_jap_cz_nogyogun_giji_lv3_jitan_obj;
        public s_jap_cz_nogyogun_giji_lv3_high s_jap_cz_nogyogun_giji_lv3_high_obj;
        public s_jap_cz_gyogun_nogiji_lv0_low s_jap_cz_gyogun_nogiji_lv0_low_obj;
        public s_jap_cz_gyogun_nogiji_lv0_jitan s_jap_cz_gyogun_nogiji_lv0_jitan_obj;
        public s_jap_cz_gyogun_nogiji_lv0_high s_jap_cz_gyogun_nogiji_lv0_high_obj;
        public s_jap_cz_gyogun_nogiji_lv1_low s_jap_cz_gyogun_nogiji_lv1_low_obj;
        public s_jap_cz_gyogun_nogiji_lv1_jitan s_jap_cz_gyogun_nogiji_lv1_jitan_obj;
        public s_jap_cz_gyogun_nogiji_lv1_high s_jap_cz_gyogun_nogiji_lv1_high_obj;
        public s_jap_cz_gyogun_nogiji_lv2_low s_jap_cz_gyogun_nogiji_lv2_low_obj;
        public s_jap_cz_gyogun_nogiji_lv2_jitan s_jap_cz_gyogun_nogiji_lv2_jitan_obj;
        public s_jap_cz_gyogun_nogiji_lv2_high s_jap_cz_gyogun_nogiji_lv2_high_obj;
        public s_jap_cz_gyogun_nogiji_lv3_low s_jap_cz_gyogun_nogiji_lv3_low_obj;
        public s_jap_cz_gyogun_nogiji_lv3_jitan s_jap_cz_gyogun_nogiji_lv3_jitan_obj;
        public s_jap_cz_gyogun_nogiji_lv3_high s_jap_cz_gyogun_nogiji_lv3_high_obj;
        public s_jap_cz_gyogun_giji_lv0_low s_jap_cz_gyogun_giji_lv0_low_obj;
        public s_jap_cz_gyogun_giji_lv0_jitan s_jap_cz_gyogun_giji_lv0_jitan_obj;
        public s_jap_cz_gyogun_giji_lv0_high s_jap_cz_gyogun_giji_lv0_high_obj;
        public s_jap_cz_gyogun_giji_lv1_low s_jap_cz_gyogun_giji_lv1_low_obj;
        public s_jap_cz_gyogun_giji_lv1_jitan s_jap_cz_gyogun_giji_lv1_jitan_obj;
        public s_jap_cz_gyogun_giji_lv1_high s_jap_cz_gyogun_giji_lv1_high_obj;
        public s_jap_cz_gyogun_giji_lv2_low s_jap_cz_gyogun_giji_lv2_low_obj;
        public s_jap_cz_gyogun_giji_lv2_jitan s_jap_cz_gyogun_giji_lv2_jitan_obj;
        public s_jap_cz_gyogun_giji_lv2_high s_jap_cz_gyogun_giji_lv2_high_obj;
        public s_jap_cz_gyogun_giji_lv3_low s_jap_cz_gyogun_giji_lv3_low_obj;
        public s_jap_cz_gyogun_giji_lv3_jitan s_jap_cz_gyogun_giji_lv3_jitan_obj;
        public s_jap_cz_gyogun_giji_lv3_high s_jap_cz_gyogun_giji_lv3_high_obj;
        /// <summary>
        /// Three change stems, two under old_umi_premium and one under zenkaiten, each in three
        /// variants.
        /// </summary>
        public s_jap_cz_old_umi_premium_sakurazone_change_low s_jap_cz_old_umi_premium_sakurazone_change_low_obj;
        public s_jap_cz_old_umi_premium_sakurazone_change_jitan s_jap_cz_old_umi_premium_sakurazone_change_jitan_obj;
        public s_jap_cz_old_umi_premium_sakurazone_change_high s_jap_cz_old_umi_premium_sakurazone_change_high_obj;
        public s_jap_cz_old_umi_premium_makiezone_change_low s_jap_cz_old_umi_premium_makiezone_change_low_obj;
        public s_jap_cz_old_umi_premium_makiezone_change_jitan s_jap_cz_old_umi_premium_makiezone_change_jitan_obj;
        public s_jap_cz_old_umi_premium_makiezone_change_high s_jap_cz_old_umi_premium_makiezone_change_high_obj;
        public s_jap_cz_zenkaiten_makiezone_change_low s_jap_cz_zenkaiten_makiezone_change_low_obj;
        public s_jap_cz_zenkaiten_makiezone_change_jitan s_jap_cz_zenkaiten_makiezone_change_jitan_obj;
        public s_jap_cz_zenkaiten_makiezone_change_high s_jap_cz_zenkaiten_makiezone_change_high_obj;
        /// <summary>
        /// Three zone types ending in _com with no variants sit between the change stems and the
        /// reachrenzoku scenarios.
        /// </summary>
        public s_jap_zone_horyuunai_judge_com s_jap_zone_horyuunai_judge_com_obj;
        public s_jap_zone_judge_com s_jap_zone_judge_com_obj;
        public s_jap_zone_reach_renzoku_togai_heno_pattern_com s_jap_zone_reach_renzoku_togai_heno_pattern_com_obj;
        /// <summary>
        /// reachrenzoku1 and reachrenzoku2 each have a nogyogun and a gyogun scenario stem in three
        /// variants.
        /// </summary>
        public s_jap_cz_reachrenzoku1_scenario_nogyogun_low s_jap_cz_reachrenzoku1_scenario_nogyogun_low_obj;
        public s_jap_cz_reachrenzoku1_scenario_nogyogun_jitan s_jap_cz_reachrenzoku1_scenario_nogyogun_jitan_obj;
        public s_jap_cz_reachrenzoku1_scenario_nogyogun_high s_jap_cz_reachrenzoku1_scenario_nogyogun_high_obj;
        public s_jap_cz_reachrenzoku1_scenario_gyogun_low s_jap_cz_reachrenzoku1_scenario_gyogun_low_obj;
        public s_jap_cz_reachrenzoku1_scenario_gyogun_jitan s_jap_cz_reachrenzoku1_scenario_gyogun_jitan_obj;
        public s_jap_cz_reachrenzoku1_scenario_gyogun_high s_jap_cz_reachrenzoku1_scenario_gyogun_high_obj;
        public s_jap_cz_reachrenzoku2_scenario_nogyogun_low s_jap_cz_reachrenzoku2_scenario_nogyogun_low_obj;
        public s_jap_cz_reachrenzoku2_scenario_nogyogun_jitan s_jap_cz_reachrenzoku2_scenario_nogyogun_jitan_obj;
        public s_jap_cz_reachrenzoku2_scenario_nogyogun_high s_jap_cz_reachrenzoku2_scenario_nogyogun_high_obj;
        public s_jap_cz_reachrenzoku2_scenario_gyogun_low s_jap_cz_reachrenzoku2_scenario_gyogun_low_obj;
        public s_jap_cz_reachrenzoku2_scenario_gyogun_jitan s_jap_cz_reachrenzoku2_scenario_gyogun_jitan_obj;
        public s_jap_cz_reachrenzoku2_scenario_gyogun_high s_jap_cz_reachrenzoku2_scenario_gyogun_high_obj;
        /// <summary>
        /// sezone has four scenario stems (nogiji or giji crossed with nogyogun or gyogun), then
        /// tyousei, saityusen and se_strength for nogiji and giji. That is eight stems and
        /// twenty-four fields.
        /// </summary>
        public s_jap_sezone_scenario_nogiji_nogyogun_low s_jap_sezone_scenario_nogiji_nogyogun_low_obj;
        public s_jap_sezone_scenario_nogiji_nogyogun_jitan s_jap_sezone_scenario_nogiji_nogyogun_jitan_obj;
        public s_jap_sezone_scenario_nogiji_nogyogun_high s_jap_sezone_scenario_nogiji_nogyogun_high_obj;
        public s_jap_sezone_scenario_nogiji_gyogun_low s_jap_sezone_scenario_nogiji_gyogun_low_obj;
        public s_jap_sezone_scenario_nogiji_gyogun_jitan s_jap_sezone_scenario_nogiji_gyogun_jitan_obj;
        public s_jap_sezone_scenario_nogiji_gyogun_high s_jap_sezone_scenario_nogiji_gyogun_high_obj;
        public s_jap_sezone_scenario_giji_nogyogun_low s_jap_sezone_scenario_giji_nogyogun_low_obj;
        public s_jap_sezone_scenario_giji_nogyogun_jitan s_jap_sezone_scenario_giji_nogyogun_jitan_obj;
        public s_jap_sezone_scenario_giji_nogyogun_high s_jap_sezone_scenario_giji_nogyogun_high_obj;
        public s_jap_sezone_scenario_giji_gyogun_low s_jap_sezone_scenario_giji_gyogun_low_obj;
        public s_jap_sezone_scenario_giji_gyogun_jitan s_jap_sezone_scenario_giji_gyogun_jitan_obj;
        public s_jap_sezone_scenario_giji_gyogun_high s_jap_sezone_scenario_giji_gyogun_high_obj;
        public s_jap_sezone_tyousei_low s_jap_sezone_tyousei_low_obj;
        public s_jap_sezone_tyousei_jitan s_jap_sezone_tyousei_jitan_obj;
        public s_jap_sezone_tyousei_high s_jap_sezone_tyousei_high_obj;
        public s_jap_sezone_saityusen_low s_jap_sezone_saityusen_low_obj;
        public s_jap_sezone_saityusen_jitan s_jap_sezone_saityusen_jitan_obj;
        public s_jap_sezone_saityusen_high s_jap_sezone_saityusen_high_obj;
        public s_jap_sezone_se_strength_nogiji_low s_jap_sezone_se_strength_nogiji_low_obj;
        public s_jap_sezone_se_strength_nogiji_jitan s_jap_sezone_se_strength_nogiji_jitan_obj;
        public s_jap_sezone_se_strength_nogiji_high s_jap_sezone_se_strength_nogiji_high_obj;
        public s_jap_sezone_se_strength_giji_low s_jap_sezone_se_strength_giji_low_obj;
        public s_jap_sezone_se_strength_giji_jitan s_jap_sezone_se_strength_giji_jitan_obj;
        public s_jap_sezone_se_strength_giji_high s_jap_sezone_se_strength_giji_high_obj;
        /// <summary>
        /// sakurazone has only the four scenario stems. The first is spelled nogji in its type
        /// name, so a search for nogiji_nogyogun does not find it.
        /// </summary>
        public s_jap_sakurazone_scenario_nogji_nogyogun_low s_jap_sakurazone_scenario_nogji_nogyogun_low_obj;
        public s_jap_sakurazone_scenario_nogji_nogyogun_jitan s_jap_sakurazone_scenario_nogji_nogyogun_jitan_obj;
        public s_jap_sakurazone_scenario_nogji_nogyogun_high s_jap_sakurazone_scenario_nogji_nogyogun_high_obj;
        public s_jap_sakurazone_scenario_nogiji_gyogun_low s_jap_sakurazone_scenario_nogiji_gyogun_low_obj;
        public s_jap_sakurazone_scenario_nogiji_gyogun_jitan s_jap_sakurazone_scenario_nogiji_gyogun_jitan_obj;
        public s_jap_sakurazone_scenario_nogiji_gyogun_high s_jap_sakurazone_scenario_nogiji_gyogun_high_obj;
        public s_jap_sakurazone_scenario_giji_nogyogun_low s_jap_sakurazone_scenario_giji_nogyogun_low_obj;
        public s_jap_sakurazone_scenario_giji_nogyogun_jitan s_jap_sakurazone_scenario_giji_nogyogun_jitan_obj;
        public s_jap_sakurazone_scenario_giji_nogyogun_high s_jap_sakurazone_scenario_giji_nogyogun_high_obj;
        public s_jap_sakurazone_scenario_giji_gyogun_low s_jap_sakurazone_scenario_giji_gyogun_low_obj;
        public s_jap_sakurazone_scenario_giji_gyogun_jitan s_jap_sakurazone_scenario_giji_gyogun_jitan_obj;
        public s_jap_sakurazone_scenario_giji_gyogun_high s_jap_sakurazone_scenario_giji_gyogun_high_obj;
        /// <summary>
        /// hanabirazone has the four scenario stems plus tyousei and saityusen, like sezone without
        /// se_strength.
        /// </summary>
        public s_jap_hanabirazone_scenario_nogiji_nogyogun_low s_jap_hanabirazone_scenario_nogiji_nogyogun_low_obj;
        public s_jap_hanabirazone_scenario_nogiji_nogyogun_jitan s_jap_hanabirazone_scenario_nogiji_nogyogun_jitan_obj;
        public s_jap_hanabirazone_scenario_nogiji_nogyogun_high s_jap_hanabirazone_scenario_nogiji_nogyogun_high_obj;
        public s_jap_hanabirazone_scenario_nogiji_gyogun_low s_jap_hanabirazone_scenario_nogiji_gyogun_low_obj;
        public s_jap_hanabirazone_scenario_nogiji_gyogun_jitan s_jap_hanabirazone_scenario_nogiji_gyogun_jitan_obj;
        public s_jap_hanabirazone_scenario_nogiji_gyogun_high s_jap_hanabirazone_scenario_nogiji_gyogun_high_obj;
        public s_jap_hanabirazone_scenario_giji_nogyogun_low s_jap_hanabirazone_scenario_giji_nogyogun_low_obj;
        public s_jap_hanabirazone_scenario_giji_nogyogun_jitan s_jap_hanabirazone_scenario_giji_nogyogun_jitan_obj;
        public s_jap_hanabirazone_scenario_giji_nogyogun_high s_jap_hanabirazone_scenario_giji_nogyogun_high_obj;
        public s_jap_hanabirazone_scenario_giji_gyogun_low s_jap_hanabirazone_scenario_giji_gyogun_low_obj;
        public s_jap_hanabirazone_scenario_giji_gyogun_jitan s_jap_hanabirazone_scenario_giji_gyogun_jitan_obj;
        public s_jap_hanabirazone_scenario_giji_gyogun_high s_jap_hanabirazone_scenario_giji_gyogun_high_obj;
        public s_jap_hanabirazone_tyousei_low s_jap_hanabirazone_tyousei_low_obj;
        public s_jap_hanabirazone_tyousei_jitan s_jap_hanabirazone_tyousei_jitan_obj;
        public s_jap_hanabirazone_tyousei_high s_jap_hanabirazone_tyousei_high_obj;
        public s_jap_hanabirazone_saityusen_low s_jap_hanabirazone_saityusen_low_obj;
        public s_jap_hanabirazone_saityusen_jitan s_jap_hanabirazone_saityusen_jitan_obj;
        public s_jap_hanabirazone_saityusen_high s_jap_hanabirazone_saityusen_high_obj;
        /// <summary>
        /// makiezone has the same six stems as hanabirazone, followed by the long end_at_togai
        /// family.
        /// </summary>
        public s_jap_makiezone_scenario_nogiji_nogyogun_low s_jap_makiezone_scenario_nogiji_nogyogun_low_obj;
        public s_jap_makiezone_scenario_nogiji_nogyogun_jitan s_jap_makiezone_scenario_nogiji_nogyogun_jitan_obj;
        public s_jap_makiezone_scenario_nogiji_nogyogun_high s_jap_makiezone_scenario_nogiji_nogyogun_high_obj;
        public s_jap_makiezone_scenario_nogiji_gyogun_low s_jap_makiezone_scenario_nogiji_gyogun_low_obj;
        public s_jap_makiezone_scenario_nogiji_gyogun_jitan s_jap_makiezone_scenario_nogiji_gyogun_jitan_obj;
        public s_jap_makiezone_scenario_nogiji_gyogun_high s_jap_makiezone_scenario_nogiji_gyogun_high_obj;
        public s_jap_makiezone_scenario_giji_nogyogun_low s_jap_makiezone_scenario_giji_nogyogun_low_obj;
        public s_jap_makiezone_scenario_giji_nogyogun_jitan s_jap_makiezone_scenario_giji_nogyogun_jitan_obj;
        public s_jap_makiezone_scenario_giji_nogyogun_high s_jap_makiezone_scenario_giji_nogyogun_high_obj;
        public s_jap_makiezone_scenario_giji_gyogun_low s_jap_makiezone_scenario_giji_gyogun_low_obj;
        public s_jap_makiezone_scenario_giji_gyogun_jitan s_jap_makiezone_scenario_giji_gyogun_jitan_obj;
        public s_jap_makiezone_scenario_giji_gyogun_high s_jap_makiezone_scenario_giji_gyogun_high_obj;
        public s_jap_makiezone_tyousei_low s_jap_makiezone_tyousei_low_obj;
        public s_jap_makiezone_tyousei_jitan s_jap_makiezone_tyousei_jitan_obj;
        public s_jap_makiezone_tyousei_high s_jap_makiezone_tyousei_high_obj;
        public s_jap_makiezone_saityusen_low s_jap_makiezone_saityusen_low_obj;
        public s_jap_makiezone_saityusen_jitan s_jap_makiezone_saityusen_jitan_obj;
        public s_jap_makiezone_saityusen_high s_jap_makiezone_saityusen_high_obj;
        /// <summary>
        /// makiezone end_at_togai names combine where the end falls (togai or togai1before) with a
        /// sulevel or suroot label. Every stem comes in three variants, up to the keizoku_su_judge
        /// fields.
        /// </summary>
        public s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_low s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_low_obj;
        public s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_jitan s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_jitan_obj;
        public s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_high s_jap_makiezone_end_at_togai_nogyogun_sulevel_at_togai_high_obj;
        public s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_low s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_low_obj;
        public s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_jitan s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_jitan_obj;
        public s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_high s_jap_makiezone_end_at_togai_gyogun_sulevel_at_togai_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_low s_jap_makiezone_end_at_togai_sulevel_at_togai1before_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai1before_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_high s_jap_makiezone_end_at_togai_sulevel_at_togai1before_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_low s_jap_makiezone_end_at_togai_sulevel_at_togai2before_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai2before_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_high s_jap_makiezone_end_at_togai_sulevel_at_togai2before_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_low s_jap_makiezone_end_at_togai_sulevel_at_togai3before_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai3before_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_high s_jap_makiezone_end_at_togai_sulevel_at_togai3before_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_low s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_high s_jap_makiezone_end_at_togai_sulevel_at_togai_giji_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_low s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_high s_jap_makiezone_end_at_togai_sulevel_at_togai1before_giji_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_low s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_high s_jap_makiezone_end_at_togai_sulevel_at_togai2before_giji_high_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_low s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_low_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_jitan s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_jitan_obj;
        public s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_high s_jap_makiezone_end_at_togai_sulevel_at_togai3before_giji_high_obj;
        public s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_low s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_low_obj;
        public s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_jitan s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_high s_jap_makiezone_end_at_togai1before_nogyogun_sulevel_at_togai1before_high_obj;
        public s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_low s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_low_obj;
        public s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_jitan s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_high s_jap_makiezone_end_at_togai1before_gyogun_sulevel_at_togai1before_high_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_low s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_low_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_jitan s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_high s_jap_makiezone_end_at_togai1before_sulevel_at_togai2before_high_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_low s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_low_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_jitan s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_high s_jap_makiezone_end_at_togai1before_sulevel_at_togai3before_high_obj;
        /// <summary>
        /// The suroot stems start here; the togai ones are split by nogiji, giji2 and giji1 and by
        /// only_togai or keizoku, then by how many steps before.
        /// </summary>
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_low s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_jitan s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_high s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_only_togai_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_low s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_jitan s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_high s_jap_makiezone_end_at_togai_suroot_at_togai_nogiji_keizoku_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_low s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_jitan s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_high s_jap_makiezone_end_at_togai_suroot_at_togai_giji2_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_low s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_jitan s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_high s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_only_togai_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_low s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_jitan s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_high s_jap_makiezone_end_at_togai_suroot_at_togai_giji1_keizoku_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_low s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_jitan s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_high s_jap_makiezone_end_at_togai_suroot_at_togai1before_2_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_low s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_jitan s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_high s_jap_makiezone_end_at_togai_suroot_at_togai1before_3_4_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_low s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_jitan s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_high s_jap_makiezone_end_at_togai_suroot_at_togai2before_3_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_low s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_jitan s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_high s_jap_makiezone_end_at_togai_suroot_at_togai2before_4_high_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai3before_low s_jap_makiezone_end_at_togai_suroot_at_togai3before_low_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai3before_jitan s_jap_makiezone_end_at_togai_suroot_at_togai3before_jitan_obj;
        public s_jap_makiezone_end_at_togai_suroot_at_togai3before_high s_jap_makiezone_end_at_togai_suroot_at_togai3before_high_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_low s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_low_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_jitan s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_high s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_2_high_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_low s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_low_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_jitan s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_high s_jap_makiezone_end_at_togai1before_suroot_at_togai1before_3_4_high_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_low s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_low_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_jitan s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_high s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_2_high_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_low s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_low_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_jitan s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_high s_jap_makiezone_end_at_togai1before_suroot_at_togai2before_3_high_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_low s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_low_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_jitan s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_jitan_obj;
        public s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_high s_jap_makiezone_end_at_togai1before_suroot_at_togai3before_high_obj;
        /// <summary>
        /// keizoku_su_judge stems: togai_nogiji, togai_giji2, togai_giji1, togai1before and
        /// togai2before, each in three variants.
        /// </summary>
        public s_jap_makiezone_keizoku_su_judge_togai_nogiji_low s_jap_makiezone_keizoku_su_judge_togai_nogiji_low_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_nogiji_jitan s_jap_makiezone_keizoku_su_judge_togai_nogiji_jitan_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_nogiji_high s_jap_makiezone_keizoku_su_judge_togai_nogiji_high_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji2_low s_jap_makiezone_keizoku_su_judge_togai_giji2_low_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji2_jitan s_jap_makiezone_keizoku_su_judge_togai_giji2_jitan_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji2_high s_jap_makiezone_keizoku_su_judge_togai_giji2_high_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji1_low s_jap_makiezone_keizoku_su_judge_togai_giji1_low_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji1_jitan s_jap_makiezone_keizoku_su_judge_togai_giji1_jitan_obj;
        public s_jap_makiezone_keizoku_su_judge_togai_giji1_high s_jap_makiezone_keizoku_su_judge_togai_giji1_high_obj;
        public s_jap_makiezone_keizoku_su_judge_togai1before_low s_jap_makiezone_keizoku_su_judge_togai1before_low_obj;
        public s_jap_makiezone_keizoku_su_judge_togai1before_jitan s_jap_makiezone_keizoku_su_judge_togai1before_jitan_obj;
        public s_jap_makiezone_keizoku_su_judge_togai1before_high s_jap_makiezone_keizoku_su_judge_togai1before_high_obj;
        public s_jap_makiezone_keizoku_su_judge_togai2before_low s_jap_makiezone_keizoku_su_judge_togai2before_low_obj;
        public s_jap_makiezone_keizoku_su_judge_togai2before_jitan s_jap_makiezone_keizoku_su_judge_togai2before_jitan_obj;
        public s_jap_makiezone_keizoku_su_judge_togai2before_high s_jap_makiezone_keizoku_su_judge_togai2before_high_obj;
        /// <summary>
        /// togai_hendo_check and then cz_kousin are the last stems before
        /// s_jap_lot_renzoku_fin_com_obj closes the run.
        /// </summary>
        public s_jap_makiezone_togai_hendo_check_low s_jap_makiezone_togai_hendo_check_low_obj;
        public s_jap_makiezone_togai_hendo_check_jitan s_jap_makiezone_togai_hendo_check_jitan_obj;
        public s_jap_makiezone_togai_hendo_check_high s_jap_makiezone_togai_hendo_check_high_obj;
        public s_jap_cz_kousin_low s_jap_cz_kousin_low_obj;
        public s_jap_cz_kousin_jitan s_jap_cz_kousin_jitan_obj;
        public s_jap_cz_kousin_high s_jap_cz_kousin_high_obj;
        public s_jap_lot_renzoku_fin_com s_jap_lot_renzoku_fin_com_obj;
        /// <summary>
        /// Opens the horyu_8 run, whose nyuusyou_lot steps exist only as _low variants. The opener
        /// and closer use the s_com_ prefix while the steps inside use s_jap_.
        /// </summary>
        public s_com_lot_horyu_8_ini_com s_com_lot_horyu_8_ini_com_obj;
        public s_jap_horyuu_8_nyuusyou_lot_horyuu8_yokoku_condition_low s_jap_horyuu_8_nyuusyou_lot_horyuu8_yokoku_condition_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_appare_wkwk_low s_jap_horyuu_8_nyuusyou_lot_appare_wkwk_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_now_hendo_check_nogyogun_low s_jap_horyuu_8_nyuusyou_lot_now_hendo_check_nogyogun_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_now_hendo_check_gyogun_low s_jap_horyuu_8_nyuusyou_lot_now_hendo_check_gyogun_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_premium_hendo_change_low s_jap_horyuu_8_nyuusyou_lot_premium_hendo_change_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_aranami_hendo_change_low s_jap_horyuu_8_nyuusyou_lot_aranami_hendo_change_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_sashikae_low s_jap_horyuu_8_nyuusyou_lot_sashikae_low_obj;
        public s_jap_horyuu_8_nyuusyou_lot_kaku_atari_horyuu_count_low s_jap_horyuu_8_nyuusyou_lot_kaku_atari_horyuu_count_low_obj;
        public s_com_lot_horyu_8_fin_com s_com_lot_horyu_8_fin_com_obj;
        /// <summary>
        /// The zone_togai_zugara run holds eight steps: chame_b and reachme_b, each as com_ and
        /// jap_ and as single and double.
        /// </summary>
        public s_com_lot_zone_togai_zugara_ini_com s_com_lot_zone_togai_zugara_ini_com_obj;
        public s_com_chame_b_single_com s_com_chame_b_single_com_obj;
        public s_com_chame_b_double_com s_com_chame_b_double_com_obj;
        public s_jap_chame_b_single_com s_jap_chame_b_single_com_obj;
        public s_jap_chame_b_double_com s_jap_chame_b_double_com_obj;
        public s_com_reachme_b_single_com s_com_reachme_b_single_com_obj;
        public s_com_reachme_b_double_com s_com_reachme_b_double_com_obj;
        public s_jap_reachme_b_single_com s_jap_reachme_b_single_com_obj;
        public s_jap_reachme_b_double_com s_jap_reachme_b_double_com_obj;
        public s_com_lot_zone_togai_zugara_fin_com s_com_lot_zone_togai_zugara_fin_com_obj;
        /// <summary>
        /// This run holds exactly one step, gold_gyogun_judge, in its _low variant.
        /// </summary>
        public s_com_lot_horyu_8_cockpit_gyogun_ini_com s_com_lot_horyu_8_cockpit_gyogun_ini_com_obj;
        public s_jap_horyuu_8_nyuusyou_lot_gold_gyogun_judge_low s_jap_horyuu_8_nyuusyou_lot_gold_gyogun_judge_low_obj;
        public s_com_lot_horyu_8_cockpit_gyogun_fin_com s_com_lot_horyu_8_cockpit_gyogun_fin_com_obj;
        /// <summary>
        /// From here the fields switch to the h_ prefix; the previous_send_hencmd run holds one
        /// step, haikei_info.
        /// </summary>
        public h_com_lot_previous_send_hencmd_ini_com h_com_lot_previous_send_hencmd_ini_com_obj;
        public h_jap_send_cmd_previous_send_hencmd_haikei_info_com h_jap_send_cmd_previous_send_hencmd_haikei_info_com_obj;
        public h_com_lot_previous_send_hencmd_fin_com h_com_lot_previous_send_hencmd_fin_com_obj;
        /// <summary>
        /// The after_send_hencmd opener and closer are declared next to each other with no step
        /// between them, as are mode_change further down.
        /// </summary>
        public h_com_lot_after_send_hencmd_ini_com h_com_lot_after_send_hencmd_ini_com_obj;
        public h_com_lot_after_send_hencmd_fin_com h_com_lot_after_send_hencmd_fin_com_obj;
        /// <summary>
        /// The backup run holds two chame_renzoku types, tujo and notujo.
        /// </summary>
        public h_com_lot_backup_ini_com h_com_lot_backup_ini_com_obj;
        public h_jap_chame_renzoku_tujo_com h_jap_chame_renzoku_tujo_com_obj;
        public h_jap_chame_renzoku_notujo_com h_jap_chame_renzoku_notujo_com_obj;
        public h_com_lot_backup_fin_com h_com_lot_backup_fin_com_obj;
        public h_com_lot_mode_change_ini_com h_com_lot_mode_change_ini_com_obj;
        public h_com_lot_mode_change_fin_com h_com_lot_mode_change_fin_com_obj;
        /// <summary>
        /// The h_ counterparts of the s_ init and basis fields begin here;
        /// h_com_init_ram_nosakiyomi_com has no s_ counterpart.
        /// </summary>
        public h_com_init_ram_com h_com_init_ram_com_obj;
        public h_com_init_ram_nosakiyomi_com h_com_init_ram_nosakiyomi_com_obj;
        public h_com_lot_basis_ini_com h_com_lot_basis_ini_com_obj;
        public h_com_set_zugara_name_com h_com_set_zugara_name_com_obj;
        public h_com_set_hendo_add_kind_com h_com_set_hendo_add_kind_com_obj;
        /// <summary>
        /// set_hendo_time_com appears in the h_ basis run only; the s_ basis run has no matching
        /// field.
        /// </summary>
        public h_com_set_hendo_time_com h_com_set_hendo_time_com_obj;
        public h_com_set_hendo_kind_low h_com_set_hendo_kind_low_obj;
        public h_com_set_hendo_kind_jitan h_com_set_hendo_kind_jitan_obj;
        public h_com_set_hendo_kind_high h_com_set_hendo_kind_high_obj;
        public h_com_set_super_kind_jap_low h_com_set_super_kind_jap_low_obj;
        public h_com_set_super_kind_jap_jitan h_com_set_super_kind_jap_jitan_obj;
        public h_com_set_super_kind_jap_high h_com_set_super_kind_jap_high_obj;
        public h_com_set_super_timing_kind_jap_low h_com_set_super_timing_kind_jap_low_obj;
        public h_com_set_super_timing_kind_jap_jitan h_com_set_super_timing_kind_jap_jitan_obj;
        public h_com_set_super_timing_kind_jap_high h_com_set_super_timing_kind_jap_high_obj;
        public h_com_lot_basis_fin_com h_com_lot_basis_fin_com_obj;
        /// <summary>
        /// Opens the h_ zugara run, closed by h_zug_lot_zugara_fin_com_obj. Unlike the s_ zugara
        /// run, it holds nested runs of its own for convert, temp and 7tenpai_info.
        /// </summary>
        public h_zug_lot_zugara_ini_com h_zug_lot_zugara_ini_com_obj;
        public h_zug_premium_nml_com h_zug_premium_nml_com_obj;
        public h_zug_premium_sp_db01_db15_com h_zug_premium_sp_db01_db15_com_obj;
        public h_zug_premium_single_db01_db15_com h_zug_premium_single_db01_db15_com_obj;
        public h_zug_premium_double_db01_db15_com h_zug_premium_double_db01_db15_com_obj;
        /// <summary>
        /// The nested convert run holds three round judge types and premium_kyuumi_henkan and ends
        /// at h_zug_lot_zugara_convert_fin_com_obj. The convert_zugara judge and convert pairs
        /// declared right after it stand outside that run.
        /// </summary>
        public h_zug_lot_zugara_convert_ini_com h_zug_lot_zugara_convert_ini_com_obj;
        public h_com_round_up_judge_mta_com h_com_round_up_judge_mta_com_obj;
        public h_com_round_up_judge_pca_com h_com_round_up_judge_pca_com_obj;
        public h_com_round_count_judge_pca_com h_com_round_count_judge_pca_com_obj;
        public h_zug_premium_kyuumi_henkan_com h_zug_premium_kyuumi_henkan_com_obj;
        public h_zug_lot_zugara_convert_fin_com h_zug_lot_zugara_convert_fin_com_obj;
        public h_zug_convert_zugara_judge_low h_zug_convert_zugara_judge_low_obj;
        public h_zug_convert_zugara_judge_high h_zug_convert_zugara_judge_high_obj;
        public h_zug_convert_zugara_low h_zug_convert_zugara_low_obj;
        public h_zug_convert_zugara_high h_zug_convert_zugara_high_obj;
        /// <summary>
        /// Same hazure reachline set as on the s_ side, followed by a reachline convert pair that
        /// the s_ side does not have.
        /// </summary>
        public h_zug_hazure_reachline_db01_db15_low h_zug_hazure_reachline_db01_db15_low_obj;
        public h_zug_hazure_reachline_db01_db15_high h_zug_hazure_reachline_db01_db15_high_obj;
        public h_zug_hazure_reachline_db02_14_low h_zug_hazure_reachline_db02_14_low_obj;
        public h_zug_hazure_reachline_db02_14_high h_zug_hazure_reachline_db02_14_high_obj;
        public h_zug_hazure_reachline_db01_jap_low h_zug_hazure_reachline_db01_jap_low_obj;
        public h_zug_hazure_reachline_db01_jap_high h_zug_hazure_reachline_db01_jap_high_obj;
        public h_zug_hazure_reachline_db15_jap_low h_zug_hazure_reachline_db15_jap_low_obj;
        public h_zug_hazure_reachline_db15_jap_high h_zug_hazure_reachline_db15_jap_high_obj;
        public h_zug_hazure_reachline_convert_low h_zug_hazure_reachline_convert_low_obj;
        public h_zug_hazure_reachline_convert_high h_zug_hazure_reachline_convert_high_obj;
        /// <summary>
        /// Same 126-field per-label pattern as the s_ hazure block, with labels 01 to 09, 0a to 0f
        /// and 10 to 15; an edit on one side usually needs the matching edit on the other.
        /// </summary>
        public h_zug_hazure_single_tujo_db01_low h_zug_hazure_single_tujo_db01_low_obj;
        public h_zug_hazure_single_tujo_db01_high h_zug_hazure_single_tujo_db01_high_obj;
        public h_zug_hazure_single_kaku_db01_low h_zug_hazure_single_kaku_db01_low_obj;
        public h_zug_hazure_single_kaku_db01_high h_zug_hazure_single_kaku_db01_high_obj;
        public h_zug_hazure_double_db01_low h_zug_hazure_double_db01_low_obj;
        public h_zug_hazure_double_db01_high h_zug_hazure_double_db01_high_obj;
        public h_zug_hazure_single_tujo_db02_low h_zug_hazure_single_tujo_db02_low_obj;
        public h_zug_hazure_single_tujo_db02_high h_zug_hazure_single_tujo_db02_high_obj;
        public h_zug_hazure_single_kaku_db02_low h_zug_hazure_single_kaku_db02_low_obj;
        public h_zug_hazure_single_kaku_db02_high h_zug_hazure_single_kaku_db02_high_obj;
        public h_zug_hazure_double_db02_low h_zug_hazure_double_db02_low_obj;
        public h_zug_hazure_double_db02_high h_zug_hazure_double_db02_high_obj;
        public h_zug_hazure_single_tujo_db03_low h_zug_hazure_single_tujo_db03_low_obj;
        public h_zug_hazure_single_tujo_db03_high h_zug_hazure_single_tujo_db03_high_obj;
        public h_zug_hazure_single_kaku_db03_low h_zug_hazure_single_kaku_db03_low_obj;
        public h_zug_hazure_single_kaku_db03_high h_zug_hazure_single_kaku_db03_high_obj;
        public h_zug_hazure_double_db03_low h_zug_hazure_double_db03_low_obj;
        public h_zug_hazure_double_db03_high h_zug_hazure_double_db03_high_obj;
        public h_zug_hazure_single_tujo_db04_low h_zug_hazure_single_tujo_db04_low_obj;
        public h_zug_hazure_single_tujo_db04_high h_zug_hazure_single_tujo_db04_high_obj;
        public h_zug_hazure_single_kaku_db04_low h_zug_hazure_single_kaku_db04_low_obj;
        public h_zug_hazure_single_kaku_db04_high h_zug_hazure_single_kaku_db04_high_obj;
        public h_zug_hazure_double_db04_low h_zug_hazure_double_db04_low_obj;
        public h_zug_hazure_double_db04_high h_zug_hazure_double_db04_high_obj;
        public h_zug_hazure_single_tujo_db05_low h_zug_hazure_single_tujo_db05_low_obj;
        public h_zug_hazure_single_tujo_db05_high h_zug_hazure_single_tujo_db05_high_obj;
        public h_zug_hazure_single_kaku_db05_low h_zug_hazure_single_kaku_db05_low_obj;
        public h_zug_hazure_single_kaku_db05_high h_zug_hazure_single_kaku_db05_high_obj;
        public h_zug_hazure_double_db05_low h_zug_hazure_double_db05_low_obj;
        public h_zug_hazure_double_db05_high h_zug_hazure_double_db05_high_obj;
        public h_zug_hazure_single_tujo_db06_low h_zug_hazure_single_tujo_db06_low_obj;
        public h_zug_hazure_single_tujo_db06_high h_zug_hazure_single_tujo_db06_high_obj;
        public h_zug_hazure_single_kaku_db06_low h_zug_hazure_single_kaku_db06_low_obj;
        public h_zug_hazure_single_kaku_db06_high h_zug_hazure_single_kaku_db06_high_obj;
        public h_zug_hazure_double_db06_low h_zug_hazure_double_db06_low_obj;
        public h_zug_hazure_double_db06_high h_zug_hazure_double_db06_high_obj;
        public h_zug_hazure_single_tujo_db07_low h_zug_hazure_single_tujo_db07_low_obj;
        public h_zug_hazure_single_tujo_db07_high h_zug_hazure_single_tujo_db07_high_obj;
        public h_zug_hazure_single_kaku_db07_low h_zug_hazure_single_kaku_db07_low_obj;
        public h_zug_hazure_single_kaku_db07_high h_zug_hazure_single_kaku_db07_high_obj;
        public h_zug_hazure_double_db07_low h_zug_hazure_double_db07_low_obj;
        public h_zug_hazure_double_db07_high h_zug_hazure_double_db07_high_obj;
        public h_zug_hazure_single_tujo_db08_low h_zug_hazure_single_tujo_db08_low_obj;
        public h_zug_hazure_single_tujo_db08_high h_zug_hazure_single_tujo_db08_high_obj;
        public h_zug_hazure_single_kaku_db08_low h_zug_hazure_single_kaku_db08_low_obj;
        public h_zug_hazure_single_kaku_db08_high h_zug_hazure_single_kaku_db08_high_obj;
        public h_zug_hazure_double_db08_low h_zug_hazure_double_db08_low_obj;
        public h_zug_hazure_double_db08_high h_zug_hazure_double_db08_high_obj;
        public h_zug_hazure_single_tujo_db09_low h_zug_hazure_single_tujo_db09_low_obj;
        public h_zug_hazure_single_tujo_db09_high h_zug_hazure_single_tujo_db09_high_obj;
        public h_zug_hazure_single_kaku_db09_low h_zug_hazure_single_kaku_db09_low_obj;
        public h_zug_hazure_single_kaku_db09_high h_zug_hazure_single_kaku_db09_high_obj;
        public h_zug_hazure_double_db09_low h_zug_hazure_double_db09_low_obj;
        public h_zug_hazure_double_db09_high h_zug_hazure_double_db09_high_obj;
        public h_zug_hazure_single_tujo_db0a_low h_zug_hazure_single_tujo_db0a_low_obj;
        public h_zug_hazure_single_tujo_db0a_high h_zug_hazure_single_tujo_db0a_high_obj;
        public h_zug_hazure_single_kaku_db0a_low h_zug_hazure_single_kaku_db0a_low_obj;
        public h_zug_hazure_single_kaku_db0a_high h_zug_hazure_single_kaku_db0a_high_obj;
        public h_zug_hazure_double_db0a_low h_zug_hazure_double_db0a_low_obj;
        public h_zug_hazure_double_db0a_high h_zug_hazure_double_db0a_high_obj;
        public h_zug_hazure_single_tujo_db0b_low h_zug_hazure_single_tujo_db0b_low_obj;
        public h_zug_hazure_single_tujo_db0b_high h_zug_hazure_single_tujo_db0b_high_obj;
        public h_zug_hazure_single_kaku_db0b_low h_zug_hazure_single_kaku_db0b_low_obj;
        public h_zug_hazure_single_kaku_db0b_high h_zug_hazure_single_kaku_db0b_high_obj;
        public h_zug_hazure_double_db0b_low h_zug_hazure_double_db0b_low_obj;
        public h_zug_hazure_double_db0b_high h_zug_hazure_double_db0b_high_obj;
        public h_zug_hazure_single_tujo_db0c_low h_zug_hazure_single_tujo_db0c_low_obj;
        public h_zug_hazure_single_tujo_db0c_high h_zug_hazure_single_tujo_db0c_high_obj;
        public h_zug_hazure_single_kaku_db0c_low h_zug_hazure_single_kaku_db0c_low_obj;
        public h_zug_hazure_single_kaku_db0c_high h_zug_hazure_single_kaku_db0c_high_obj;
        public h_zug_hazure_double_db0c_low h_zug_hazure_double_db0c_low_obj;
        public h_zug_hazure_double_db0c_high h_zug_hazure_double_db0c_high_obj;
        public h_zug_hazure_single_tujo_db0d_low h_zug_hazure_single_tujo_db0d_low_obj;
        public h_zug_hazure_single_tujo_db0d_high h_zug_hazure_single_tujo_db0d_high_obj;
        public h_zug_hazure_single_kaku_db0d_low h_zug_hazure_single_kaku_db0d_low_obj;
        public h_zug_hazure_single_kaku_db0d_high h_zug_hazure_single_kaku_db0d_high_obj;
        public h_zug_hazure_double_db0d_low h_zug_hazure_double_db0d_low_obj;
        public h_zug_hazure_double_db0d_high h_zug_hazure_double_db0d_high_obj;
        public h_zug_hazure_single_tujo_db0e_low h_zug_hazure_single_tujo_db0e_low_obj;
        public h_zug_hazure_single_tujo_db0e_high h_zug_hazure_single_tujo_db0e_high_obj;
        public h_zug_hazure_single_kaku_db0e_low h_zug_hazure_single_kaku_db0e_low_obj;
        public h_zug_hazure_single_kaku_db0e_high h_zug_hazure_single_kaku_db0e_high_obj;
        public h_zug_hazure_double_db0e_low h_zug_hazure_double_db0e_low_obj;
        public h_zug_hazure_double_db0e_high h_zug_hazure_double_db0e_high_obj;
        public h_zug_hazure_single_tujo_db0f_low h_zug_hazure_single_tujo_db0f_low_obj;
        public h_zug_hazure_single_tujo_db0f_high h_zug_hazure_single_tujo_db0f_high_obj;
        public h_zug_hazure_single_kaku_db0f_low h_zug_hazure_single_kaku_db0f_low_obj;
        public h_zug_hazure_single_kaku_db0f_high h_zug_hazure_single_kaku_db0f_high_obj;
        public h_zug_hazure_double_db0f_low h_zug_hazure_double_db0f_low_obj;
        public h_zug_hazure_double_db0f_high h_zug_hazure_double_db0f_high_obj;
        public h_zug_hazure_single_tujo_db10_low h_zug_hazure_single_tujo_db10_low_obj;
        public h_zug_hazure_single_tujo_db10_high h_zug_hazure_single_tujo_db10_high_obj;
        public h_zug_hazure_single_kaku_db10_low h_zug_hazure_single_kaku_db10_low_obj;
        public h_zug_hazure_single_kaku_db10_high h_zug_hazure_single_kaku_db10_high_obj;
        public h_zug_hazure_double_db10_low h_zug_hazure_double_db10_low_obj;
        public h_zug_hazure_double_db10_high h_zug_hazure_double_db10_high_obj;
        public h_zug_hazure_single_tujo_db11_low h_zug_hazure_single_tujo_db11_low_obj;
        public h_zug_hazure_single_tujo_db11_high h_zug_hazure_single_tujo_db11_high_obj;
        public h_zug_hazure_single_kaku_db11_low h_zug_hazure_single_kaku_db11_low_obj;
        public h_zug_hazure_single_kaku_db11_high h_zug_hazure_single_kaku_db11_high_obj;
        public h_zug_hazure_double_db11_low h_zug_hazure_double_db11_low_obj;
        public h_zug_hazure_double_db11_high h_zug_hazure_double_db11_high_obj;
        public h_zug_hazure_single_tujo_db12_low h_zug_hazure_single_tujo_db12_low_obj;
        public h_zug_hazure_single_tujo_db12_high h_zug_hazure_single_tujo_db12_high_obj;
        public h_zug_hazure_single_kaku_db12_low h_zug_hazure_single_kaku_db12_low_obj;
        public h_zug_hazure_single_kaku_db12_high h_zug_hazure_single_kaku_db12_high_obj;
        public h_zug_hazure_double_db12_low h_zug_hazure_double_db12_low_obj;
        public h_zug_hazure_double_db12_high h_zug_hazure_double_db12_high_obj;
        public h_zug_hazure_single_tujo_db13_low h_zug_hazure_single_tujo_db13_low_obj;
        public h_zug_hazure_single_tujo_db13_high h_zug_hazure_single_tujo_db13_high_obj;
        public h_zug_hazure_single_kaku_db13_low h_zug_hazure_single_kaku_db13_low_obj;
        public h_zug_hazure_single_kaku_db13_high h_zug_hazure_single_kaku_db13_high_obj;
        public h_zug_hazure_double_db13_low h_zug_hazure_double_db13_low_obj;
        public h_zug_hazure_double_db13_high h_zug_hazure_double_db13_high_obj;
        public h_zug_hazure_single_tujo_db14_low h_zug_hazure_single_tujo_db14_low_obj;
        public h_zug_hazure_single_tujo_db14_high h_zug_hazure_single_tujo_db14_high_obj;
        public h_zug_hazure_single_kaku_db14_low h_zug_hazure_single_kaku_db14_low_obj;
        public h_zug_hazure_single_kaku_db14_high h_zug_hazure_single_kaku_db14_high_obj;
        public h_zug_hazure_double_db14_low h_zug_hazure_double_db14_low_obj;
        public h_zug_hazure_double_db14_high h_zug_hazure_double_db14_high_obj;
        public h_zug_hazure_single_tujo_db15_low h_zug_hazure_single_tujo_db15_low_obj;
        public h_zug_hazure_single_tujo_db15_high h_zug_hazure_single_tujo_db15_high_obj;
        public h_zug_hazure_single_kaku_db15_low h_zug_hazure_single_kaku_db15_low_obj;
        public h_zug_hazure_single_kaku_db15_high h_zug_hazure_single_kaku_db15_high_obj;
        public h_zug_hazure_double_db15_low h_zug_hazure_double_db15_low_obj;
        public h_zug_hazure_double_db15_high h_zug_hazure_double_db15_high_obj;
        /// <summary>
        /// _jap hazure fields for db01 and db15, in the same order as their s_ twins.
        /// </summary>
        public h_zug_hazure_single_tujo_db01_jap_low h_zug_hazure_single_tujo_db01_jap_low_obj;
        public h_zug_hazure_single_tujo_db01_jap_high h_zug_hazure_single_tujo_db01_jap_high_obj;
        public h_zug_hazure_single_kaku_db01_jap_low h_zug_hazure_single_kaku_db01_jap_low_obj;
        public h_zug_hazure_single_kaku_db01_jap_high h_zug_hazure_single_kaku_db01_jap_high_obj;
        public h_zug_hazure_double_db01_jap_low h_zug_hazure_double_db01_jap_low_obj;
        public h_zug_hazure_double_db01_jap_high h_zug_hazure_double_db01_jap_high_obj;
        public h_zug_hazure_single_tujo_db15_jap_low h_zug_hazure_single_tujo_db15_jap_low_obj;
        public h_zug_hazure_single_tujo_db15_jap_high h_zug_hazure_single_tujo_db15_jap_high_obj;
        public h_zug_hazure_single_kaku_db15_jap_low h_zug_hazure_single_kaku_db15_jap_low_obj;
        public h_zug_hazure_single_kaku_db15_jap_high h_zug_hazure_single_kaku_db15_jap_high_obj;
        public h_zug_hazure_double_db15_jap_low h_zug_hazure_double_db15_jap_low_obj;
        public h_zug_hazure_double_db15_jap_high h_zug_hazure_double_db15_jap_high_obj;
        /// <summary>
        /// From here through the totu_sum fields, the h_ fields match the s_ fields from
        /// hendo_group_nomal_hazure through totu_sum name for name, differing only in the prefix.
        /// </summary>
        public h_com_hendo_group_nomal_hazure_com h_com_hendo_group_nomal_hazure_com_obj;
        public h_zug_atari_reachline_tujo_db01_15_com h_zug_atari_reachline_tujo_db01_15_com_obj;
        public h_zug_atari_reachline_tujo_db01_jap_com h_zug_atari_reachline_tujo_db01_jap_com_obj;
        public h_zug_atari_reachline_tujo_db15_jap_com h_zug_atari_reachline_tujo_db15_jap_com_obj;
        public h_zug_atari_single_tujo_db01_low h_zug_atari_single_tujo_db01_low_obj;
        public h_zug_atari_single_tujo_db01_high h_zug_atari_single_tujo_db01_high_obj;
        public h_zug_atari_single_tujo_db02_14_low h_zug_atari_single_tujo_db02_14_low_obj;
        public h_zug_atari_single_tujo_db02_14_high h_zug_atari_single_tujo_db02_14_high_obj;
        public h_zug_atari_single_tujo_db15_low h_zug_atari_single_tujo_db15_low_obj;
        public h_zug_atari_single_tujo_db15_high h_zug_atari_single_tujo_db15_high_obj;
        public h_zug_atari_double_tujo_db01_low h_zug_atari_double_tujo_db01_low_obj;
        public h_zug_atari_double_tujo_db01_high h_zug_atari_double_tujo_db01_high_obj;
        public h_zug_atari_double_tujo_db05_db09_db0d_db11_low h_zug_atari_double_tujo_db05_db09_db0d_db11_low_obj;
        public h_zug_atari_double_tujo_db05_db09_db0d_db11_high h_zug_atari_double_tujo_db05_db09_db0d_db11_high_obj;
        public h_zug_atari_double_tujo_db15_low h_zug_atari_double_tujo_db15_low_obj;
        public h_zug_atari_double_tujo_db15_high h_zug_atari_double_tujo_db15_high_obj;
        public h_zug_atari_single_tujo_db01_jap_low h_zug_atari_single_tujo_db01_jap_low_obj;
        public h_zug_atari_single_tujo_db01_jap_high h_zug_atari_single_tujo_db01_jap_high_obj;
        public h_zug_atari_double_tujo_db01_jap_low h_zug_atari_double_tujo_db01_jap_low_obj;
        public h_zug_atari_double_tujo_db01_jap_high h_zug_atari_double_tujo_db01_jap_high_obj;
        public h_zug_atari_single_tujo_db15_jap_low h_zug_atari_single_tujo_db15_jap_low_obj;
        public h_zug_atari_single_tujo_db15_jap_high h_zug_atari_single_tujo_db15_jap_high_obj;
        public h_zug_atari_double_tujo_db15_jap_low h_zug_atari_double_tujo_db15_jap_low_obj;
        public h_zug_atari_double_tujo_db15_jap_high h_zug_atari_double_tujo_db15_jap_high_obj;
        public h_zug_atari_reachline_kaku_db01_15_com h_zug_atari_reachline_kaku_db01_15_com_obj;
        public h_zug_atari_reachline_kaku_db01_jap_com h_zug_atari_reachline_kaku_db01_jap_com_obj;
        public h_zug_atari_reachline_kaku_db15_jap_com h_zug_atari_reachline_kaku_db15_jap_com_obj;
        public h_zug_atari_single_kaku_db01_com h_zug_atari_single_kaku_db01_com_obj;
        public h_zug_atari_single_kaku_db02_14_com h_zug_atari_single_kaku_db02_14_com_obj;
        public h_zug_atari_single_kaku_db15_com h_zug_atari_single_kaku_db15_com_obj;
        public h_zug_atari_double_kaku_db01_com h_zug_atari_double_kaku_db01_com_obj;
        public h_zug_atari_double_kaku_db02_14_com h_zug_atari_double_kaku_db02_14_com_obj;
        public h_zug_atari_double_kaku_db15_com h_zug_atari_double_kaku_db15_com_obj;
        public h_zug_atari_single_kaku_db01_jap_com h_zug_atari_single_kaku_db01_jap_com_obj;
        public h_zug_atari_double_kaku_db01_jap_com h_zug_atari_double_kaku_db01_jap_com_obj;
        public h_zug_atari_single_kaku_db15_jap_com h_zug_atari_single_kaku_db15_jap_com_obj;
        public h_zug_atari_double_kaku_db15_jap_com h_zug_atari_double_kaku_db15_jap_com_obj;
        public h_zug_com_fix_top_com h_zug_com_fix_top_com_obj;
        public h_zug_jap_fix_top_com h_zug_jap_fix_top_com_obj;
        public h_zug_com_fix_middle_com h_zug_com_fix_middle_com_obj;
        public h_zug_jap_fix_middle_com h_zug_jap_fix_middle_com_obj;
        public h_zug_com_fix_bottom_com h_zug_com_fix_bottom_com_obj;
        public h_zug_jap_fix_bottom_com h_zug_jap_fix_bottom_com_obj;
        public h_zug_com_fix_reachline_com h_zug_com_fix_reachline_com_obj;
        public h_zug_jap_fix_reachline_com h_zug_jap_fix_reachline_com_obj;
        public h_zug_com_before_syoukaku_single_kaku_com h_zug_com_before_syoukaku_single_kaku_com_obj;
        public h_zug_jap_before_syoukaku_single_kaku_com h_zug_jap_before_syoukaku_single_kaku_com_obj;
        public h_zug_com_before_syoukaku_double_com h_zug_com_before_syoukaku_double_com_obj;
        public h_zug_jap_before_syoukaku_double_com h_zug_jap_before_syoukaku_double_com_obj;
        public h_zug_temp_2r_com h_zug_temp_2r_com_obj;
        public h_zug_temp_2r_syoukaku_com h_zug_temp_2r_syoukaku_com_obj;
        public h_zug_temp_zenkaiten_chame_com h_zug_temp_zenkaiten_chame_com_obj;
        public h_zug_temp_zenkaiten_sp_aft_com h_zug_temp_zenkaiten_sp_aft_com_obj;
        public h_zug_temp_rev_reachline_sp_com h_zug_temp_rev_reachline_sp_com_obj;
        public h_zug_temp_rev_reachline_sp_jap_com h_zug_temp_rev_reachline_sp_jap_com_obj;
        public h_zug_temp_rev_single_tujo_sp_com h_zug_temp_rev_single_tujo_sp_com_obj;
        public h_zug_temp_rev_single_tujo_sp_jap_com h_zug_temp_rev_single_tujo_sp_jap_com_obj;
        public h_zug_temp_rev_single_kaku_sp_com h_zug_temp_rev_single_kaku_sp_com_obj;
        public h_zug_temp_rev_single_kaku_sp_jap_com h_zug_temp_rev_single_kaku_sp_jap_com_obj;
        public h_zug_temp_rev_double_sp_com h_zug_temp_rev_double_sp_com_obj;
        public h_zug_temp_rev_double_sp_jap_com h_zug_temp_rev_double_sp_jap_com_obj;
        public h_zug_temp_urinchance_kind_com h_zug_temp_urinchance_kind_com_obj;
        public h_zug_temp_urinchance_urinchame_com h_zug_temp_urinchance_urinchame_com_obj;
        public h_zug_temp_urinchance_chame_com h_zug_temp_urinchance_chame_com_obj;
        public h_zug_temp_urinchance_single_kaku_sum_com h_zug_temp_urinchance_single_kaku_sum_com_obj;
        public h_zug_temp_urinchance_double_sum_com h_zug_temp_urinchance_double_sum_com_obj;
        public h_zug_temp_totu_sum_kind_com h_zug_temp_totu_sum_kind_com_obj;
        public h_zug_temp_totu_sum_reachline_com h_zug_temp_totu_sum_reachline_com_obj;
        public h_zug_temp_totu_sum_single_tujo_com h_zug_temp_totu_sum_single_tujo_com_obj;
        public h_zug_temp_totu_sum_single_kaku_com h_zug_temp_totu_sum_single_kaku_com_obj;
        public h_zug_temp_totu_sum_double_com h_zug_temp_totu_sum_double_com_obj;
        public h_zug_temp_totu_sum_sp_single_tujo_com h_zug_temp_totu_sum_sp_single_tujo_com_obj;
        public h_zug_temp_totu_sum_sp_single_kaku_com h_zug_temp_totu_sum_sp_single_kaku_com_obj;
        public h_zug_temp_totu_sum_sp_double_com h_zug_temp_totu_sum_sp_double_com_obj;
        /// <summary>
        /// A nested temp run that exists only on the h_ side: an uchiagechalleng kind type, then
        /// fail and success types, closed by h_zug_lot_zugara_temp_fin_com_obj.
        /// </summary>
        public h_zug_lot_zugara_temp_ini_com h_zug_lot_zugara_temp_ini_com_obj;
        public h_zug_temp_uchiagechalleng_kind_com h_zug_temp_uchiagechalleng_kind_com_obj;
        public h_zug_temp_uchiagechalleng_fail_chame_nowakugai_com h_zug_temp_uchiagechalleng_fail_chame_nowakugai_com_obj;
        public h_zug_temp_uchiagechalleng_fail_chame_wakugai_com h_zug_temp_uchiagechalleng_fail_chame_wakugai_com_obj;
        public h_zug_temp_uchiagechalleng_fail_chame_com h_zug_temp_uchiagechalleng_fail_chame_com_obj;
        public h_zug_temp_uchiagechalleng_fail_order_com h_zug_temp_uchiagechalleng_fail_order_com_obj;
        public h_zug_temp_uchiagechalleng_success_chame_nowakugai_com h_zug_temp_uchiagechalleng_success_chame_nowakugai_com_obj;
        public h_zug_temp_uchiagechalleng_success_chame_wakugai_com h_zug_temp_uchiagechalleng_success_chame_wakugai_com_obj;
        public h_zug_temp_uchiagechalleng_success_chame_com h_zug_temp_uchiagechalleng_success_chame_com_obj;
        public h_zug_temp_uchiagechalleng_success_order_com h_zug_temp_uchiagechalleng_success_order_com_obj;
        public h_zug_temp_uchiagechalleng_success_urinchame_com h_zug_temp_uchiagechalleng_success_urinchame_com_obj;
        public h_zug_temp_uchiagechalleng_success_341_com h_zug_temp_uchiagechalleng_success_341_com_obj;
        public h_zug_lot_zugara_temp_fin_com h_zug_lot_zugara_temp_fin_com_obj;
        /// <summary>
        /// The remaining uchiagechalleng and premium_wakuue fields repeat the s_ list in the same
        /// order, including the odd-before-even numbering of wakuue pairs.
        /// </summary>
        public h_zug_temp_uchiagechalleng_sum_single_kaku_com h_zug_temp_uchiagechalleng_sum_single_kaku_com_obj;
        public h_zug_temp_uchiagechalleng_sum_double_com h_zug_temp_uchiagechalleng_sum_double_com_obj;
        public h_zug_temp_uchiagechalleng_reachline_buff_com h_zug_temp_uchiagechalleng_reachline_buff_com_obj;
        public h_zug_temp_uchiagechalleng_normal_reach_com h_zug_temp_uchiagechalleng_normal_reach_com_obj;
        public h_zug_temp_uchiagechalleng_sp_reach_com h_zug_temp_uchiagechalleng_sp_reach_com_obj;
        public h_zug_temp_premium_wakuue_right_1_com h_zug_temp_premium_wakuue_right_1_com_obj;
        public h_zug_temp_premium_wakuue_right_ura4_com h_zug_temp_premium_wakuue_right_ura4_com_obj;
        public h_zug_temp_premium_wakuue_center_1_com h_zug_temp_premium_wakuue_center_1_com_obj;
        public h_zug_temp_premium_wakuue_center_ura4_com h_zug_temp_premium_wakuue_center_ura4_com_obj;
        public h_zug_temp_premium_wakuue_left_1_com h_zug_temp_premium_wakuue_left_1_com_obj;
        public h_zug_temp_premium_wakuue_left_ura4_com h_zug_temp_premium_wakuue_left_ura4_com_obj;
        public h_zug_temp_premium_wakuue_right_3_com h_zug_temp_premium_wakuue_right_3_com_obj;
        public h_zug_temp_premium_wakuue_right_2_com h_zug_temp_premium_wakuue_right_2_com_obj;
        public h_zug_temp_premium_wakuue_center_3_com h_zug_temp_premium_wakuue_center_3_com_obj;
        public h_zug_temp_premium_wakuue_center_2_com h_zug_temp_premium_wakuue_center_2_com_obj;
        public h_zug_temp_premium_wakuue_left_3_com h_zug_temp_premium_wakuue_left_3_com_obj;
        public h_zug_temp_premium_wakuue_left_2_com h_zug_temp_premium_wakuue_left_2_com_obj;
        public h_zug_temp_premium_wakuue_right_5_com h_zug_temp_premium_wakuue_right_5_com_obj;
        public h_zug_temp_premium_wakuue_right_4_com h_zug_temp_premium_wakuue_right_4_com_obj;
        public h_zug_temp_premium_wakuue_center_5_com h_zug_temp_premium_wakuue_center_5_com_obj;
        public h_zug_temp_premium_wakuue_center_4_com h_zug_temp_premium_wakuue_center_4_com_obj;
        public h_zug_temp_premium_wakuue_left_5_com h_zug_temp_premium_wakuue_left_5_com_obj;
        public h_zug_temp_premium_wakuue_left_4_com h_zug_temp_premium_wakuue_left_4_com_obj;
        public h_zug_temp_premium_wakuue_right_7_com h_zug_temp_premium_wakuue_right_7_com_obj;
        public h_zug_temp_premium_wakuue_right_6_com h_zug_temp_premium_wakuue_right_6_com_obj;
        public h_zug_temp_premium_wakuue_center_7_com h_zug_temp_premium_wakuue_center_7_com_obj;
        public h_zug_temp_premium_wakuue_center_6_com h_zug_temp_premium_wakuue_center_6_com_obj;
        public h_zug_temp_premium_wakuue_left_7_com h_zug_temp_premium_wakuue_left_7_com_obj;
        public h_zug_temp_premium_wakuue_left_6_com h_zug_temp_premium_wakuue_left_6_com_obj;
        public h_zug_temp_premium_wakuue_right_9_com h_zug_temp_premium_wakuue_right_9_com_obj;
        public h_zug_temp_premium_wakuue_right_8_com h_zug_temp_premium_wakuue_right_8_com_obj;
        public h_zug_temp_premium_wakuue_center_9_com h_zug_temp_premium_wakuue_center_9_com_obj;
        public h_zug_temp_premium_wakuue_center_8_com h_zug_temp_premium_wakuue_center_8_com_obj;
        public h_zug_temp_premium_wakuue_left_9_com h_zug_temp_premium_wakuue_left_9_com_obj;
        public h_zug_temp_premium_wakuue_left_8_com h_zug_temp_premium_wakuue_left_8_com_obj;
        public h_zug_temp_premium_zugkaiten_com h_zug_temp_premium_zugkaiten_com_obj;
        /// <summary>
        /// The 7tenpai_info opener and closer sit next to each other with no step between, just
        /// before the zugara run closes.
        /// </summary>
        public h_zug_lot_7tenpai_info_ini_com h_zug_lot_7tenpai_info_ini_com_obj;
        public h_zug_lot_7tenpai_info_fin_com h_zug_lot_7tenpai_info_fin_com_obj;
        public h_zug_lot_zugara_fin_com h_zug_lot_zugara_fin_com_obj;
        /// <summary>
        /// The h_ common run has the same members, in the same order, as the s_ common run.
        /// </summary>
        public h_com_lot_common_ini_com h_com_lot_common_ini_com_obj;
        public h_com_hendo_group1_matome_jap_com h_com_hendo_group1_matome_jap_com_obj;
        public h_com_hendo_group2_matome_jap_com h_com_hendo_group2_matome_jap_com_obj;
        public h_com_super_common_single_tujo_low h_com_super_common_single_tujo_low_obj;
        public h_com_super_common_single_tujo_jitan h_com_super_common_single_tujo_jitan_obj;
        public h_com_super_common_single_tujo_high h_com_super_common_single_tujo_high_obj;
        public h_com_super_common_single_kaku_low h_com_super_common_single_kaku_low_obj;
        public h_com_super_common_single_kaku_jitan h_com_super_common_single_kaku_jitan_obj;
        public h_com_super_common_single_kaku_high h_com_super_common_single_kaku_high_obj;
        public h_com_super_common_double_low h_com_super_common_double_low_obj;
        public h_com_super_common_double_jitan h_com_super_common_double_jitan_obj;
        public h_com_super_common_double_high h_com_super_common_double_high_obj;
        public h_com_lot_common_fin_com h_com_lot_common_fin_com_obj;
        /// <summary>
        /// h_jap_lot_before_send_zugara_cmd_ini_com is declared directly before the chance run
        /// opener, and no field in this class ends its name with before_send_zugara_cmd_fin_com.
        /// </summary>
        public h_jap_lot_before_send_zugara_cmd_ini_com h_jap_lot_before_send_zugara_cmd_ini_com_obj;
        public h_jap_lot_chance_ini_com h_jap_lot_chance_ini_com_obj;
        /// <summary>
        /// A single settings type precedes the chame makiezone stems, each of which comes in three
        /// variants.
        /// </summary>
        public h_jap_ykk_togai_zone_tag_matome_settings_com h_jap_ykk_togai_zone_tag_matome_settings_com_obj;
        /// <summary>
        /// The chame makiezone end_at_togai stems group by a four-letter x/o label: xxxo, xxoo,
        /// xooo, oooo. Each added o adds one stem, so the groups hold 3, 4, 5 and 6 stems, and each
        /// ends with horyu0 and then nohoryu0.
        /// </summary>
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_low h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_jitan h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_high h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_low h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_jitan h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_high h_jap_chame_makiezone_end_at_togai_xxxo_togai_horyu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_low h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_jitan h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_high h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_low h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_jitan h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_high h_jap_chame_makiezone_end_at_togai_xxoo_togai2_8before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_low h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_jitan h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_high h_jap_chame_makiezone_end_at_togai_xxoo_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_low h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_jitan h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_high h_jap_chame_makiezone_end_at_togai_xxoo_togai_horyu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_low h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_jitan h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_high h_jap_chame_makiezone_end_at_togai_xxoo_togai_nohoryu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_low h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_jitan h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_high h_jap_chame_makiezone_end_at_togai_xooo_togai3_8before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai2before_low h_jap_chame_makiezone_end_at_togai_xooo_togai2before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai2before_jitan h_jap_chame_makiezone_end_at_togai_xooo_togai2before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai2before_high h_jap_chame_makiezone_end_at_togai_xooo_togai2before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai1before_low h_jap_chame_makiezone_end_at_togai_xooo_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai1before_jitan h_jap_chame_makiezone_end_at_togai_xooo_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai1before_high h_jap_chame_makiezone_end_at_togai_xooo_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_low h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_jitan h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_high h_jap_chame_makiezone_end_at_togai_xooo_togai_horyu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_low h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_jitan h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_high h_jap_chame_makiezone_end_at_togai_xooo_togai_nohoryu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_low h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_high h_jap_chame_makiezone_end_at_togai_oooo_togai4_8before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai3before_low h_jap_chame_makiezone_end_at_togai_oooo_togai3before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai3before_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai3before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai3before_high h_jap_chame_makiezone_end_at_togai_oooo_togai3before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai2before_low h_jap_chame_makiezone_end_at_togai_oooo_togai2before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai2before_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai2before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai2before_high h_jap_chame_makiezone_end_at_togai_oooo_togai2before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai1before_low h_jap_chame_makiezone_end_at_togai_oooo_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai1before_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai1before_high h_jap_chame_makiezone_end_at_togai_oooo_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_low h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_high h_jap_chame_makiezone_end_at_togai_oooo_togai_horyu0_high_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_low h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_low_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_jitan h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_high h_jap_chame_makiezone_end_at_togai_oooo_togai_nohoryu0_high_obj;
        /// <summary>
        /// Two sashikae stems, togai_normal and horyuu_zencho, sit between the end_at_togai and
        /// end_at_togai1before groups.
        /// </summary>
        public h_jap_chame_makiezone_sashikae_togai_normal_low h_jap_chame_makiezone_sashikae_togai_normal_low_obj;
        public h_jap_chame_makiezone_sashikae_togai_normal_jitan h_jap_chame_makiezone_sashikae_togai_normal_jitan_obj;
        public h_jap_chame_makiezone_sashikae_togai_normal_high h_jap_chame_makiezone_sashikae_togai_normal_high_obj;
        public h_jap_chame_makiezone_sashikae_horyuu_zencho_low h_jap_chame_makiezone_sashikae_horyuu_zencho_low_obj;
        public h_jap_chame_makiezone_sashikae_horyuu_zencho_jitan h_jap_chame_makiezone_sashikae_horyuu_zencho_jitan_obj;
        public h_jap_chame_makiezone_sashikae_horyuu_zencho_high h_jap_chame_makiezone_sashikae_horyuu_zencho_high_obj;
        /// <summary>
        /// The end_at_togai1before gase groups are labelled xxox, xoox and ooox and hold 3, 4 and 5
        /// stems. Several names here use toga1beforei, toga2before or toga3before, so a text search
        /// for togai1before or togai2before misses them.
        /// </summary>
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_low h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_jitan h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_high h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_xxox_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_low h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_jitan h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_high h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_high_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_low h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_jitan h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_high h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_toga2before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_low h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_jitan h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_high h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_high_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_low h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_jitan h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_high h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga3before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_high_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_low h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_low_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_jitan h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_jitan_obj;
        public h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_high h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_togai1before_high_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_low h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_low_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_jitan h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_jitan_obj;
        public h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_high h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_high_obj;
        /// <summary>
        /// zencho stems: without_horyuu and with_horyuu tujo, then cz2 for togai4_8before, hazure
        /// and atari, then cz4, each in three variants.
        /// </summary>
        public h_jap_chame_zencho_without_horyuu_zencho_tujo_low h_jap_chame_zencho_without_horyuu_zencho_tujo_low_obj;
        public h_jap_chame_zencho_without_horyuu_zencho_tujo_jitan h_jap_chame_zencho_without_horyuu_zencho_tujo_jitan_obj;
        public h_jap_chame_zencho_without_horyuu_zencho_tujo_high h_jap_chame_zencho_without_horyuu_zencho_tujo_high_obj;
        public h_jap_chame_zencho_with_horyuu_zencho_tujo_low h_jap_chame_zencho_with_horyuu_zencho_tujo_low_obj;
        public h_jap_chame_zencho_with_horyuu_zencho_tujo_jitan h_jap_chame_zencho_with_horyuu_zencho_tujo_jitan_obj;
        public h_jap_chame_zencho_with_horyuu_zencho_tujo_high h_jap_chame_zencho_with_horyuu_zencho_tujo_high_obj;
        public h_jap_chame_zencho_cz2_togai4_8before_low h_jap_chame_zencho_cz2_togai4_8before_low_obj;
        public h_jap_chame_zencho_cz2_togai4_8before_jitan h_jap_chame_zencho_cz2_togai4_8before_jitan_obj;
        public h_jap_chame_zencho_cz2_togai4_8before_high h_jap_chame_zencho_cz2_togai4_8before_high_obj;
        public h_jap_chame_zencho_cz2_hazure_low h_jap_chame_zencho_cz2_hazure_low_obj;
        public h_jap_chame_zencho_cz2_hazure_jitan h_jap_chame_zencho_cz2_hazure_jitan_obj;
        public h_jap_chame_zencho_cz2_hazure_high h_jap_chame_zencho_cz2_hazure_high_obj;
        public h_jap_chame_zencho_cz2_atari_low h_jap_chame_zencho_cz2_atari_low_obj;
        public h_jap_chame_zencho_cz2_atari_jitan h_jap_chame_zencho_cz2_atari_jitan_obj;
        public h_jap_chame_zencho_cz2_atari_high h_jap_chame_zencho_cz2_atari_high_obj;
        public h_jap_chame_zencho_cz4_low h_jap_chame_zencho_cz4_low_obj;
        public h_jap_chame_zencho_cz4_jitan h_jap_chame_zencho_cz4_jitan_obj;
        public h_jap_chame_zencho_cz4_high h_jap_chame_zencho_cz4_high_obj;
        public h_jap_lot_chance_fin_com h_jap_lot_chance_fin_com_obj;
        /// <summary>
        /// reachme_zone_deme_kyoutu is declared after the chance run closes and sits outside any
        /// ini/fin pair.
        /// </summary>
        public h_jap_reachme_zone_deme_kyoutu_low h_jap_reachme_zone_deme_kyoutu_low_obj;
        public h_jap_reachme_zone_deme_kyoutu_jitan h_jap_reachme_zone_deme_kyoutu_jitan_obj;
        public h_jap_reachme_zone_deme_kyoutu_high h_jap_reachme_zone_deme_kyoutu_high_obj;

        /// <summary>
        /// A rectangular two-dimensional array of object: every row has the same length, fixed when
        /// the array is created. It has no initializer, so the reference is null until assigned,
        /// and nothing here sets its size. Elements are typed object, so a value read from it needs
        /// a cast or type test before use.
        /// </summary>
        public object[,] indextable;

    }
}
