/*
 * Links the charger control panel's combo boxes and checkboxes to the register model held in
 * SM5416_REGS. Each setting can be reached as a byte field, a double or a display string, and
 * there are also whole-register byte properties. Every setter stores into SM5416_REGS first and
 * then reloads the affected combo box from the string getter, so the box shows the model's current
 * text. Register_Write and Register_Read route a register address to the matching whole-register
 * property. The checkbox click handlers set or clear one bit of an interrupt or mask register in
 * SM5416_REGS, then raise a per-bit public event.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace SM5416_CHG_CTL_REGS
{
	public partial class SM5416_CHG_CTL_REGS : UserControl
	{
        /// <summary>
        /// Display form of the discharge current limit: a stored "1.5" is shown as "OFF", and "OFF"
        /// is mapped back to "1.5" on write.
        /// </summary>
        public string strDischarge_Current_Limit_Set
        {
            get
            {
                if (SM5416_REGS.strDischarge_Current_Limit_Set == "1.5")
                    return "OFF";
                else
                    return SM5416_REGS.strDischarge_Current_Limit_Set;
            }
            set
            {
                // Only the exact text "OFF" is translated. Any other text, including "1.5" itself,
                // goes to SM5416_REGS unchanged.
                if (value == "OFF")
                    SM5416_REGS.strDischarge_Current_Limit_Set = "1.5";
                else
                    SM5416_REGS.strDischarge_Current_Limit_Set = value;

                // The box is filled from the getter rather than from value, so it shows the
                // translated label. For example, setting "OFF" stores "1.5", and the getter then
                // turns it back into "OFF" for the box.
                cbxCHG_CTL4_disILIMIT.Text = strDischarge_Current_Limit_Set;
            }
        }

        /// <summary>
        /// Whole-register view of charger control 5. One byte write here can change any of the VSYS
        /// OK, OTG voltage and AICL fields, so the setter refreshes all three of their boxes.
        /// </summary>
        public byte Charger_Control5_Register
        {
            get
            {
                return SM5416_REGS.Charger_Control5_Register;
            }
            set
            {
                SM5416_REGS.Charger_Control5_Register = value;

                cbxCHG_CTL5_vsysokTH.Text = strVSYS_OK_Threshold;
                cbxCHG_CTL5_otgVOUT.Text = strOTG_Voltage_Set;
                cbxCHG_CTL5_aiclTH.Text = strAICL_Threshold;
            }
        }

        /// <summary>
        /// Field-level byte view of the VSYS OK threshold. Unlike the whole-register setter, it
        /// refreshes only its own box.
        /// </summary>
        public byte VSYS_OK_Threshold
        {
            get
            {
                return SM5416_REGS.VSYS_OK_Threshold;
            }
            set
            {
                SM5416_REGS.VSYS_OK_Threshold = value;
                
                cbxCHG_CTL5_vsysokTH.Text = strVSYS_OK_Threshold;
            }
        }

        /// <summary>
        /// Numeric view of the same threshold. The box is still filled from the string getter, so
        /// it shows the text SM5416_REGS derives for this field, with the "3.5" to "HIGH-Z" label
        /// mapping applied.
        /// </summary>
        public double dblVSYS_OK_Threshold
        {
            get
            {
                return SM5416_REGS.dblVSYS_OK_Threshold;
            }
            set
            {
                SM5416_REGS.dblVSYS_OK_Threshold = value;

                cbxCHG_CTL5_vsysokTH.Text = strVSYS_OK_Threshold;
            }
        }

        public string strVSYS_OK_Threshold
        {
            get
            {
                // A stored "3.5" reads as "HIGH-Z", and any other stored text is returned as is.
                if (SM5416_REGS.strVSYS_OK_Threshold == "3.5")
                    return "HIGH-Z";
                else
                    return SM5416_REGS.strVSYS_OK_Threshold;
            }
            set
            {
                // Writing "HIGH-Z" stores "3.5", so the label and the stored form stay one-to-one
                // through a set-then-get round trip.
                if (value == "HIGH-Z")
                    SM5416_REGS.strVSYS_OK_Threshold = "3.5";
                else
                    SM5416_REGS.strVSYS_OK_Threshold = value;

                cbxCHG_CTL5_vsysokTH.Text = strVSYS_OK_Threshold;
            }
        }

        /// <summary>
        /// The OTG voltage views follow the same store-then-refresh pattern as the threshold, but
        /// they have no label mapping.
        /// </summary>
        public byte OTG_Voltage_Set
        {
            get
            {
                return SM5416_REGS.OTG_Voltage_Set;
            }
            set
            {
                SM5416_REGS.OTG_Voltage_Set = value;

                cbxCHG_CTL5_otgVOUT.Text = strOTG_Voltage_Set;
            }
        }

        public double dblOTG_Voltage_Set
        {
            get
            {
                return SM5416_REGS.dblOTG_Voltage_Set;
            }
            set
            {
                SM5416_REGS.dblOTG_Voltage_Set = value;

                cbxCHG_CTL5_otgVOUT.Text = strOTG_Voltage_Set;
            }
        }

        /// <summary>
        /// No translation happens in either direction, so the box shows exactly the text
        /// SM5416_REGS returns.
        /// </summary>
        public string strOTG_Voltage_Set
        {
            get
            {
                return SM5416_REGS.strOTG_Voltage_Set;
            }
            set
            {
                SM5416_REGS.strOTG_Voltage_Set = value;

                cbxCHG_CTL5_otgVOUT.Text = strOTG_Voltage_Set;
            }
        }

        /// <summary>
        /// AICL threshold views, again with no label mapping. Each setter refreshes
        /// cbxCHG_CTL5_aiclTH, which is the same box the control 5 register setter updates.
        /// </summary>
        public byte AICL_Threshold
        {
            get
            {
                return SM5416_REGS.AICL_Threshold;
            }
            set
            {
                SM5416_REGS.AICL_Threshold = value;

                cbxCHG_CTL5_aiclTH.Text = strAICL_Threshold;
            }
        }

        public double dblAICL_Threshold
        {
            get
            {
                return SM5416_REGS.dblAICL_Threshold;
            }
            set
            {
                SM5416_REGS.dblAICL_Threshold = value;

                cbxCHG_CTL5_aiclTH.Text = strAICL_Threshold;
            }
        }

        public string strAICL_Threshold
        {
            get
            {
                return SM5416_REGS.strAICL_Threshold;
            }
            set
            {
                SM5416_REGS.strAICL_Threshold = value;

                cbxCHG_CTL5_aiclTH.Text = strAICL_Threshold;
            }
        }

        /// <summary>
        /// Whole-register view of charger control 6. After a raw write both timeout boxes are
        /// refreshed, since one byte can change either field.
        /// </summary>
        public byte Charger_Control6_Register
        {
            get
            {
                return SM5416_REGS.Charger_Control6_Register;
            }
            set
            {
                SM5416_REGS.Charger_Control6_Register = value;

                cbxCHG_CTL6_ifastTO.Text = strIFast_Timeout_Set;
                cbxCHG_CTL6_topoffTO.Text = strTopoff_Timeout_Set;
            }
        }

        /// <summary>
        /// Byte view of the IFast timeout field. Only its own box is refreshed.
        /// </summary>
        public byte IFast_Timeout_Set
        {
            get
            {
                return SM5416_REGS.IFast_Timeout_Set;
            }
            set
            {
                SM5416_REGS.IFast_Timeout_Set = value;

                cbxCHG_CTL6_ifastTO.Text = strIFast_Timeout_Set;
            }
        }

        public double dblIFast_Timeout_Set
        {
            get
            {
                return SM5416_REGS.dblIFast_Timeout_Set;
            }
            set
            {
                SM5416_REGS.dblIFast_Timeout_Set = value;

                cbxCHG_CTL6_ifastTO.Text = strIFast_Timeout_Set;
            }
        }

        public string strIFast_Timeout_Set
        {
            get
            {
                // A stored "6.5" reads as "OFF". For example, if SM5416_REGS holds "6.5", the box
                // shows "OFF", and any other value is shown unchanged.
                if (SM5416_REGS.strIFast_Timeout_Set == "6.5")
                    return "OFF";
                else
                    return SM5416_REGS.strIFast_Timeout_Set;
            }
            set
            {
                // Writing "OFF" stores "6.5", the reverse of the getter's mapping.
                if (value == "OFF")
                    SM5416_REGS.strIFast_Timeout_Set = "6.5";
                else
                    SM5416_REGS.strIFast_Timeout_Set = value;

                cbxCHG_CTL6_ifastTO.Text = strIFast_Timeout_Set;
            }
        }

        public byte Topoff_Timeout_Set
        {
            get
            {
                return SM5416_REGS.Topoff_Timeout_Set;
            }
            set
            {
                SM5416_REGS.Topoff_Timeout_Set = value;

                cbxCHG_CTL6_topoffTO.Text = strTopoff_Timeout_Set;
            }
        }

        /// <summary>
        /// Numeric view of the topoff timeout. The box text comes through the string getter below,
        /// so its "40" to "45" swap applies here too.
        /// </summary>
        public double dblTopoff_Timeout_Set
        {
            get
            {
                return SM5416_REGS.dblTopoff_Timeout_Set;
            }
            set
            {
                SM5416_REGS.dblTopoff_Timeout_Set = value;

                cbxCHG_CTL6_topoffTO.Text = strTopoff_Timeout_Set;
            }
        }

        public string strTopoff_Timeout_Set
        {
            get
            {
                // This mapping swaps one number for another rather than using a word label: a
                // stored "40" reads back as "45".
                if (SM5416_REGS.strTopoff_Timeout_Set == "40")
                    return "45";
                else
                    return SM5416_REGS.strTopoff_Timeout_Set;
            }
            set
            {
                // Writing "45" stores "40". Any other text, including "40" itself, is stored
                // unchanged, and a stored "40" still displays as "45".
                if (value == "45")
                    SM5416_REGS.strTopoff_Timeout_Set = "40";
                else
                    SM5416_REGS.strTopoff_Timeout_Set = value;

                // After value "45" is written, the model holds "40", and this line sets the box
                // back to "45".
                cbxCHG_CTL6_topoffTO.Text = strTopoff_Timeout_Set;
            }
        }

		/// <summary>
		/// Routes a raw byte to the whole-register property for the given address. An address that
		/// matches no case is ignored, with nothing stored and no error raised. Because the
		/// control's own properties are used rather than SM5416_REGS directly, writes to charger
		/// control 5 and 6 also refresh their combo boxes.
		/// </summary>
		public void Register_Write( byte Register, byte Data )
		{
			switch( Register )
			{
				case INT1_REGADDR:
					INT1_Register = Data;
					break;
				case INT2_REGADDR:
					INT2_Register = Data;
					break;
				case INT3_REGADDR:
					INT3_Register = Data;
					break;

				case INT1_MASK_REGADDR:
					INT1_Mask_Register = Data;
					break;
				case INT2_MASK_REGADDR:
					INT2_Mask_Register = Data;
					break;
				case INT3_MASK_REGADDR:
					INT3_Mask_Register = Data;
					break;

				case STATUS1_REGADDR:
					Status1_Register = Data;
					break;
                case STATUS2_REGADDR:
					Status2_Register = Data;
					break;
                case STATUS3_REGADDR:
					Status3_Register = Data;
					break;

                case SYS_CTL_REGADDR:
					Control_Register = Data;
					break;
                case VBUS_CTL_REGADDR:
					VBUS_Control_Register = Data;
					break;
                case WPCIN_CTL_REGADDR:
					WPCIN_Control_Register = Data;
					break;
				case CHG_CTL1_REGADDR:
					Charger_Control1_Register = Data;
					break;
                case CHG_CTL2_REGADDR:
					Charger_Control2_Register = Data;
					break;
                case CHG_CTL3_REGADDR:
					Charger_Control3_Register = Data;
					break;
                case CHG_CTL4_REGADDR:
					Charger_Control4_Register = Data;
					break;
                case CHG_CTL5_REGADDR:
					Charger_Control5_Register = Data;
					break;
                case CHG_CTL6_REGADDR:
					Charger_Control6_Register = Data;
					break;
			}
		}

		public byte Register_Read( byte Register )
		{
            // Starting at 0x00 means an address with no case returns 0x00. That result cannot be
            // told apart from a register that really holds zero.
            byte result = 0x00;

			switch( Register )
			{
                case INT1_REGADDR:
					result = INT1_Register;
					break;
				case INT2_REGADDR:
					result = INT2_Register;
					break;
				case INT3_REGADDR:
					result = INT3_Register;
					break;

				case INT1_MASK_REGADDR:
					result = INT1_Mask_Register;
					break;
				case INT2_MASK_REGADDR:
					result = INT2_Mask_Register;
					break;
				case INT3_MASK_REGADDR:
					result = INT3_Mask_Register;
					break;

				case STATUS1_REGADDR:
					result = Status1_Register;
					break;
                case STATUS2_REGADDR:
					result = Status2_Register;
					break;
                case STATUS3_REGADDR:
					result = Status3_Register;
					break;

                case SYS_CTL_REGADDR:
					result = Control_Register;
					break;
                case VBUS_CTL_REGADDR:
					result = VBUS_Control_Register;
					break;
                case WPCIN_CTL_REGADDR:
					result = WPCIN_Control_Register;
					break;
                case CHG_CTL1_REGADDR:
					result = Charger_Control1_Register;
					break;
                case CHG_CTL2_REGADDR:
					result = Charger_Control2_Register;
					break;
                case CHG_CTL3_REGADDR:
					result = Charger_Control3_Register;
					break;
                case CHG_CTL4_REGADDR:
					result = Charger_Control4_Register;
					break;
                case CHG_CTL5_REGADDR:
					result = Charger_Control5_Register;
					break;
                case CHG_CTL6_REGADDR:
					result = Charger_Control6_Register;
					break;
			}

			return ( result );
		}

		/// <summary>
		/// Raised after the INT1 bit 7 change has been applied to SM5416_REGS, so handlers read the
		/// updated register.
		/// </summary>
		public event EventHandler INT1_D7_ClearStatus_Clicked;
 		void chbxINT1statusD7_Click(object sender, EventArgs e)
		{
			// Checked sets bit 7 with OR 0x80, and unchecked clears it with AND 0x7F, the bitwise
			// complement of 0x80. The write goes straight to SM5416_REGS rather than through this
			// control's INT1_Register property.
			if( chbxINT1statusD7.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x80;
			}
			else
			
			{
				// For example, 0xC3 AND 0x7F gives 0x43: bit 7 drops and the other seven bits are
				// kept.
				SM5416_REGS.INT1_Register &= 0x7F;
			}

			// The null check skips the raise when no handler is attached. The checkbox's sender
			// and e are passed on unchanged.
			if( INT1_D7_ClearStatus_Clicked != null )
				INT1_D7_ClearStatus_Clicked( sender, e );
		}

		/// <summary>
		/// Same pattern for bit 6: OR 0x40 sets it, and AND 0xBF clears it, leaving the other bits
		/// as they were.
		/// </summary>
		public event EventHandler INT1_D6_ClearStatus_Clicked;
		void chbxINT1statusD6_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD6.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x40;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xBF;
			}

			if( INT1_D6_ClearStatus_Clicked != null )
				INT1_D6_ClearStatus_Clicked( sender, e );
		}

		public event EventHandler INT1_D5_ClearStatus_Clicked;
		void chbxINT1statusD5_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD5.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x20;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xDF;
			}

			if( INT1_D5_ClearStatus_Clicked != null )
				INT1_D5_ClearStatus_Clicked( sender, e );
		}

		public event EventHandler INT1_D4_ClearStatus_Clicked;
		void chbxINT1statusD4_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD4.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x10;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xEF;
			}

			if( INT1_D4_ClearStatus_Clicked != null )
				INT1_D4_ClearStatus_Clicked( sender, e );
		}

		/// <summary>
		/// Bit 3 uses 0x08 to set and 0xF7 to clear. For example, 0x0F becomes 0x07 when unchecked.
		/// </summary>
		public event EventHandler INT1_D3_ClearStatus_Clicked;
		void chbxINT1statusD3_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD3.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x08;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xF7;
			}

			if( INT1_D3_ClearStatus_Clicked != null )
				INT1_D3_ClearStatus_Clicked( sender, e );
		}

		public event EventHandler INT1_D2_ClearStatus_Clicked;
		void chbxINT1statusD2_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD2.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x04;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xFB;
			}

			if( INT1_D2_ClearStatus_Clicked != null )
				INT1_D2_ClearStatus_Clicked( sender, e );
		}

		public event EventHandler INT1_D1_ClearStatus_Clicked;
		void chbxINT1statusD1_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD1.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x02;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xFD;
			}

			if( INT1_D1_ClearStatus_Clicked != null )
				INT1_D1_ClearStatus_Clicked( sender, e );
		}

		/// <summary>
		/// Bit 0 uses 0x01 to set and 0xFE to clear. For example, 0x05 becomes 0x04 when unchecked.
		/// </summary>
		public event EventHandler INT1_D0_ClearStatus_Clicked;
		void chbxINT1statusD0_Click(object sender, EventArgs e)
		{
			if( chbxINT1statusD0.Checked == true )
			{
				SM5416_REGS.INT1_Register |= 0x01;
			}
			else
			
			{
				SM5416_REGS.INT1_Register &= 0xFE;
			}

			if( INT1_D0_ClearStatus_Clicked != null )
				INT1_D0_ClearStatus_Clicked( sender, e );
		}

		/// <summary>
		/// The mask handlers mirror the status handlers bit for bit. They act on
		/// SM5416_REGS.INT1_Mask_Register and raise the MaskBit events, so a status bit and a mask
		/// bit at the same position are tracked separately.
		/// </summary>
		public event EventHandler INT1_D7_MaskBit_Clicked;
		void chbxINT1maskD7_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD7.Checked == true )
			{
				// For example, a mask of 0x00 becomes 0x80 when D7 is checked.
				SM5416_REGS.INT1_Mask_Register |= 0x80;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0x7F;
			}

			// Raised only after the mask byte is updated, and skipped when nothing is subscribed.
			if( INT1_D7_MaskBit_Clicked != null )
				INT1_D7_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D6_MaskBit_Clicked;
		void chbxINT1maskD6_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD6.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x40;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xBF;
			}

			if( INT1_D6_MaskBit_Clicked != null )
				INT1_D6_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D5_MaskBit_Clicked;
		void chbxINT1maskD5_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD5.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x20;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xDF;
			}

			if( INT1_D5_MaskBit_Clicked != null )
				INT1_D5_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D4_MaskBit_Clicked;
		void chbxINT1maskD4_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD4.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x10;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xEF;
			}

			if( INT1_D4_MaskBit_Clicked != null )
				INT1_D4_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D3_MaskBit_Clicked;
		void chbxINT1maskD3_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD3.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x08;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xF7;
			}

			if( INT1_D3_MaskBit_Clicked != null )
				INT1_D3_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D2_MaskBit_Clicked;
		void chbxINT1maskD2_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD2.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x04;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xFB;
			}

			if( INT1_D2_MaskBit_Clicked != null )
				INT1_D2_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D1_MaskBit_Clicked;
		void chbxINT1maskD1_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD1.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x02;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xFD;
			}

			if( INT1_D1_MaskBit_Clicked != null )
				INT1_D1_MaskBit_Clicked( sender, e );
		}

		public event EventHandler INT1_D0_MaskBit_Clicked;
		/// <summary>
		/// Bit 0 of the mask: a mask of 0xFF becomes 0xFE when unchecked, and 0xFE returns to 0xFF
		/// when checked.
		/// </summary>
		void chbxINT1maskD0_Click(object sender, EventArgs e)
		{
			if( chbxINT1maskD0.Checked == true )
			{
				SM5416_REGS.INT1_Mask_Register |= 0x01;
			}
			else
			
			{
				SM5416_REGS.INT1_Mask_Register &= 0xFE;
			}

			if( INT1_D0_MaskBit_Clicked != null )
				INT1_D0_MaskBit_Clicked( sender, e );
		}

		/// <summary>
		/// The INT2 status handlers repeat the INT1 pattern on SM5416_REGS.INT2_Register, each
		/// raising its own INT2 event.
		/// </summary>
		public event EventHandler INT2_D7_ClearStatus_Clicked;
		void chbxINT2statusD7_Click(object sender, EventArgs e)
		{
			if( chbxINT2statusD7.Checked == true )
			{
				SM5416_REGS.INT2_Register |= 0x80;
			}
			else
			
			{
				// For example, 0x80 AND 0x7F gives 0x00, which clears the only bit that was set.
				SM5416_REGS.INT2_Register &= 0x7F;
			}

			// The event is raised after the INT2 byte has changed, so subscribers see the new
			// value.
			if( INT2_D7_ClearStatus_Clicked != null )
				INT2_D7_ClearStatus_Clicked( sender, e );
		}

		public event EventHandler INT2_D6_ClearStatus_Clicked;
		void chbxINT2statusD6_Click(object sender, EventArgs e)
		{
			if( chbxINT2statusD6.Checked == true )
			{
				SM5416_REGS.INT2_Register |= 0x40;
			}
			else
			
			{
				SM5416_REGS.INT2_Register &= 0xBF;
			}

			if( INT2_D6_ClearStatus_Clicked != null )
				INT2_D6_ClearStatus_Clicked( sender, e );
		}

		/// <summary>
		/// Bit 5 of INT2: OR 0x20 sets it, and AND 0xDF clears it. For example, 0xFF becomes 0xDF
		/// when unchecked.
		/// </summary>
		public event EventHandler INT2_D5_ClearStatus_Clicked;
		void chbxINT2statusD5_Click(object sender, EventArgs e)
		{
			if( chbxINT2statusD5.Checked == true )
			{
				SM5416_REGS.INT2_Register |= 0x20;
			}
			else
			
			{
				SM5416_REGS.INT2_Register &= 0xDF;
			}

			if( INT2_D5_ClearStatus_Clicked != null )
				INT2_D5_ClearStatus_Clicked( sender, e );
		}
    }
}
