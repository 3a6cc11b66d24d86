namespace com.telririo.datamodel.ger.controller {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("DiffuserSymbol", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=false)]
    public enum DiffuserSymbol {
        
        /// <remarks/>
        Diffuser_Symbol_exclamation_33 = 33,
        
        /// <remarks/>
        Diffuser_Symbol_hatch_35 = 35,
        
        /// <remarks/>
        Diffuser_Symbol_dollar_36 = 36,
        
        /// <remarks/>
        Diffuser_Symbol_percent_37 = 37,
        
        /// <remarks/>
        Diffuser_Symbol_ambassent_38 = 38,
        
        /// <remarks/>
        Diffuser_Symbol_plus_43 = 43,
        
        /// <remarks/>
        Diffuser_Symbol_le_braket_40 = 40,
        
        /// <remarks/>
        Diffuser_Symbol_ri_braket_41 = 41,
        
        /// <remarks/>
        Diffuser_Symbol_le_paranthesis_123 = 123,
        
        /// <remarks/>
        Diffuser_Symbol_ri_paranthesis_125 = 125,
        
        /// <remarks/>
        Diffuser_Symbol_le_sq_braket_91 = 91,
        
        /// <remarks/>
        Diffuser_Symbol_ri_sq_braket_93 = 93,
        
        /// <remarks/>
        Diffuser_Symbol_more_than_60 = 60,
        
        /// <remarks/>
        Diffuser_Symbol_less_than_62 = 62,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_A_65 = 65,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_B_66 = 66,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_C_67 = 67,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_D_68 = 68,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_E_69 = 69,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_F_70 = 70,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_G_71 = 71,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_H_72 = 72,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_I_73 = 73,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_J_74 = 74,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_K_75 = 75,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_L_76 = 76,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_M_77 = 77,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_N_78 = 78,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_O_79 = 79,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_P_80 = 80,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_Q_81 = 81,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_R_82 = 82,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_S_83 = 83,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_T_84 = 84,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_U_85 = 85,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_V_86 = 86,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_W_87 = 87,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_X_88 = 88,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_Y_89 = 89,
        
        /// <remarks/>
        Diffuser_Symbol_upper_case_Z_90 = 90,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_a_97 = 97,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_b_98 = 98,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_c_99 = 99,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_d_100 = 100,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_e_101 = 101,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_f_102 = 102,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_g_103 = 103,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_h_104 = 104,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_i_105 = 105,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_j_106 = 106,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_k_107 = 107,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_l_108 = 108,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_m_109 = 109,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_n_110 = 110,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_o_111 = 111,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_p_112 = 112,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_q_113 = 113,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_r_114 = 114,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_s_115 = 115,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_t_116 = 116,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_u_117 = 117,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_v_118 = 118,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_w_119 = 119,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_x_120 = 120,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_y_121 = 121,
        
        /// <remarks/>
        Diffuser_Symbol_lower_case_z_122 = 122,
    }
}
