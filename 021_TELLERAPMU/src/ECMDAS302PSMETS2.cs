#define USE_NON_BLOCKING_CALLS
#define DO_EVENT_NOTIFICATION

#if Rebex
using System;
#endif
using System.Diagnostics;



using TELLERA.PMU;

namespace TELLERA.PMU
{
    public partial class ECMDAS302PSMETS2 : ECMDAS302PBase
    {
        protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            sbyte pMember = pElement.Element;

            switch (pElement.InstanceID)
            {
                case "0000010000FF": //0000.1.0.0        0       0       Clock   Clock_LD0
                    switch (pMember)
                    {
                        case 1:  //time
                        case 2:  //time_zone
                        case 3:  //status
                        case 6:  //Roll_Over_Time
                            break;
                        case 4:  //Daylight_Savings_Begin
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 5:  //Daylight_Savings_End
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;

                        default:
                            break;
                    }
                    break;
                case "00000A0001FF": //0000.10.0.1       0       0       Clock 10, Primary meter time 
                    switch (pMember)
                    {
                        case 1:  //time
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A0064FF": //Clock 10, Day profile table active 
                    switch (pMember)
                    {
                        case 1:  //day schedule
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A0067FF": //Clock 10, Week profile table active 
                    switch (pMember)
                    {
                        case 1:  //week schedule
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A006AFF": //Clock 10, Season profile table active 
                    switch (pMember)
                    {
                        case 1:  //season schedule
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A8064FF"://0000.10.128.100     0       Clock   Clock 10, Week profile table passive 
                    switch (pMember)
                    {
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A8065FF":
                    switch (pMember)
                    {
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000A0B64FF":    // 0000.13.0.0 	0 	Special Days Table 	Special_Days_Table_Primary_Meter 
                case "00000A0C64FF":    // 0000.13.0.1 	0 	Special Days Table 	Special_Days_Table_2
                case "00000A0D64FF":    // 0000.13.0.2 	0 	Special Days Table 	Special_Days_Table_3
                case "00000A0E64FF":    // 0000.13.0.3 	0 	Special Days Table 	Special_Days_Table_4
                case "00000A0F64FF":    // 0000.13.0.4 	0 	Special Days Table 	Special_Days_Table_5
                case "00000A1064FF":    // 0000.13.0.5 	0 	Special Days Table 	Special_Days_Table_Secondary_Meter
                case "00000A1164FF":    // 0000.13.0.6 	0 	Special Days Table 	Special_Days_Table_7
                case "00000A1264FF":    // 0000.13.0.7 	0 	Special Days Table 	Special_Days_Table_8
                    switch (pMember)
                    {
                        case 1:
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000B0000FF":    //0000.18.0.0   0  Action Schedule  Daily_billing_Action_Schedule_Primary_Meter
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 2://type
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000B0002FF":    //	0000.18.0.2   0  	Action Schedule 	Action Schedule 2
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 2://type
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000B0003FF":    //	0000.18.0.3   0  	Action Schedule 	Action Schedule 3
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 2://type
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000C0000FF":    //0000.19.0.0   0  Script Table  Disconnect_script_Table
                    switch (pMember)
                    {
                        case 1://script identifier
                        case 2://scripts
                        case 3://selective access activator
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000C0001FF":    //0000.19.0.1   0  Script Table  Connect_script_Table
                    switch (pMember)
                    {
                        case 1://script identifier
                        case 2://scripts
                        case 3://selective access activator
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000C0002FF":    //0000.19.0.2   0  Script Table  Close_Primary_RM
                    switch (pMember)
                    {
                        case 1://script identifier
                        case 2://scripts
                        case 3://selective access activator
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000D0000FF":    //	0000.20.0.0   0  	Activity Calendar 	Activity_Calendar
                    switch (pMember)
                    {
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000E0001FF":    //	0000.21.0.1
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                        case 3:
                            break;
                        default:
                            break;
                    }
                    break;
                case "00000E0007FF":    //	0000.21.0.7
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                        case 3:
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000130000FF":    //0000.22.0.0   0  Single Action Schedule    Single_Action_Schedule_Breaker
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 2://type
                        case 3://execution_time
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000130A00FF":    //0000.22.10.0  0  Single Action Schedule    Enable_disable
                    switch (pMember)
                    {
                        case 3://type
                            break;
                        case 1://execution_time
                            if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000130A01FF":    //0000.22.10.1  0  Single Action Schedule    Single_Action_Schedule_Disable_Contactor
                    switch (pMember)
                    {
                        case 1://executed_script
                            break;
                        case 2://type
                        case 3:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000130A02FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 3://type
                            break;
                        case 2:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000131400FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 3://type
                        case 4://day
                        case 5://month
                            break;
                        case 2:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000131401FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 5://month
                            break;
                        case 2:
                        case 4:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000131402FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 5://month
                            break;
                        case 2:
                        case 4:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000131403FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 2://type
                        case 3://execution_time
                        case 5://month
                            break;
                        case 4://day
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000131404FF":
                    switch (pMember)
                    {
                        case 1://executed_script
                        case 3://type
                        case 4://day
                        case 5://month
                            break;
                        case 2:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;

                case "0000132800FF":    //0000.22.40.0  0  Single Action Schedule    Status_Management_DCC_SPC_phase_1
                    switch (pMember)
                    {
                        case 2://type
                        case 3://execution_time
                        case 4://day
                            break;
                        case 1://executed_script
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 36)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280000FF":    //0000.40.0.0   0  Association LN Clients  Disconnect_Control_association
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 36)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 83)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 16)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280001FF":    //	0000.40.0.1   0  	Association LN Clients 	Association LN-Metrology
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 1://client_SAP
                        case 4://association_status
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280014FF":    //	0000.40.0.20  0  	Association LN Clients 	Association LN-GUI
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280017FF":    //	0000.40.0.23  0  	Association LN Clients 	Association LN-Comms_Provider_Controller
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280018FF":    //	0000.40.0.24  0  	Association LN Clients 	Association LN-Disconnect_Control
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 36)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "000028001EFF":    //	0000.40.0.30  0  	Association LN Clients 	Association LN-Load Switch
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280021FF":    //	0000.40.0.33  0  	Association LN Clients 	Association LN-MMI
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280035FF":    //	0000.40.0.53  0  	Association LN Clients 	Association LN-IHD
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 83)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000280050FF":    //	0000.40.0.80  0  	Association LN Clients 	Association LN-HAN
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                                else if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000290000FF":    //	0000.41.0.0   0  	SAP Assignment 	SAP Assignment
                    switch (pMember)
                    {
                        case 1://SAP assignment list
                            if (pClientID == 37)
                            {
                                //if key change request is received then allow clear action from meter.
                                return ENMethodAccessMode.NoAccess;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0000FF":    //	0000.43.0.0   0  	Security Setup 	Meter_Security_Setup
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0001FF":    //	0000.43.0.1   0  	Security Setup 	DLMS_public_client
                    switch (pMember)
                    {
                        case 1://security_policy
                        case 2://security_suite
                        default:
                            break;
                    }
                    break;
                case "00002B0014FF":    //	0000.43.0.20  0  	Security Setup 	GUI Authentication
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0017FF":    //	0000.43.0.23  0  	Security Setup 	Security_Setup-Comms_Provider_Controller
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0018FF":    //	0000.43.0.24  0  	Security Setup 	Security_Setup-Disconnect_Control
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B001EFF":    //	0000.43.0.30  0  	Security Setup 	Security Setup-Load Switch
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0021FF":    //	0000.43.0.33  0  	Security Setup 	Security Setup-MMI
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0035FF":    //	0000.43.0.53  0  	Security Setup 	Security Setup-IHD
                    switch (pMember)
                    {
                        case 1://security_policy
                        case 2://security_suite
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0050FF":    //	0000.43.0.80  0  	Security Setup 	Security Setup-HAN
                    switch (pMember)
                    {
                        case 1://security_policy
                        case 2://security_suite
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0201FF":    //	0000.43.2.1   0  	Security Setup 	Disconnect_Control
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0202FF":    //	0000.43.2.2   0  	Security Setup 	Load_Control
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0203FF":    //	0000.43.2.3   0  	Security Setup 	Electricity_Metrology
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0204FF":    //	0000.43.2.4   0  	Security Setup 	Instantaneous_values
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0205FF":    //	0000.43.2.5   0  	Security Setup 	Status_Management
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0206FF":    //	0000.43.2.6   0  	Security Setup 	Instantaneous_values_dlms_secured
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0207FF":    //	0000.43.2.7   0  	Security Setup 	Bulk_consumption_profiles_dlms_secured
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0208FF":    //	0000.43.2.8   0  	Security Setup 	Meter_data_management
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B0209FF":    //	0000.43.2.9   0  	Security Setup 	CIN_Information
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;

                case "00002B020AFF":    //	0000.43.2.10  0  	Security Setup 	Power_Quality_Profiles
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002B020BFF":    //	0000.43.2.11  0  	Security Setup 	Curation_of_Supply
                    switch (pMember)
                    {
                        case 2://security_suite
                        case 3://security_material
                            break;
                        case 1://security_policy
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00002C0000FF":    //	0000.44.0.0   0  	MAC Address Setup 	MAC_Address_trigger
                    switch (pMember)
                    {
                        case 1://mac_address
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2://mac_status
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 3://mac_reset
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://mac_read
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00003F0101FF":    //	0000.63.1.1   0  	IEC HDLC Setup 	Cosem Comms 1
                    switch (pMember)
                    {
                        case 1://communication_speed
                            break;
                        case 2://window_size_transmit
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C0003":    //	0000.94.44.0  0  	Data Protection 	AS87_COM
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C0107":    //	0000.94.44.1  0  	Data Protection 	Power_Quality_Profile_Protection_Buffer
                    switch (pMember)
                    {
                        case 1://auto capture
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C0200":    //	0000.94.44.2  0  	Data Protection 	AS87_Security_Policy_Swap_Check
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C020A":    //	0000.94.44.10 0  	Data Protection 	AS87_Security_Policy_Swap 
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C0214":    //	0000.94.44.20 0  	Data Protection 	AS87_Security_Policy_Swap_Check
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C0302":    //	0000.94.44.3  0  	Data Protection 	DLMS_Public_client_Association  
                    switch (pMember)
                    {
                        case -1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C2AFF":    //	0000.94.44.42 0  	Data Protection 	IHD Access Control Block
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2://protection_buffer_maximum
                        default:
                            break;
                    }
                    break;
                case "00005E2C8002":    //	0000.94.48.2  0  	Data Protection 	Access_Control_CDMA_Initialisation
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C8003":    //	0000.94.48.3  0  	Data Protection 	Access_Control_SelfTest_Configuration
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C8006":    //	0000.94.48.6  0  	Data Protection 	Access_Control_Tariff_Programing
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00005E2C8007":    //	0000.94.48.7  0  	Data Protection 	Access Control - Script Table
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;
                case "00005E2C8008":    //	0000.94.48.8  0  	Data Protection 	Access Control - Action Schedule
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C8009":    //	0000.94.48.9  0  	Data Protection 	Access Control - Disable_Load_Switch
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C800C":    //	0000.94.48.12 0  	Data Protection 	Access Control - Enable_Disable  
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C800D":    //	0000.94.48.13 0  	Data Protection 	Access Control - Contactor Disable  
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C8016":    //	0000.94.48.22 0  	Data Protection 	Access Control - Load_Limit_Set_Input_Value  
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C801A":    //	0000.94.48.26 0  	Data Protection 	Access Control - DC_Status_Management  
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C801C":    //	0000.94.48.28 0  	Data Protection 	Access Control - Block Import Max Watts
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C801D":    //	0000.94.48.29 0  	Data Protection 	Access Control - Block Export Power Threshold
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C801F":    //	0000.94.48.31 0  	Data Protection 	Access Control - Generation Masking Parameters Array
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "00005E2C8023":    //	0000.94.48.35 0  	Data Protection 	Access Control - Tesimal Operation Parameter
                    switch (pMember)
                    {
                        case 1://protection_buffer
                            break;
                        case 2://protection_buffer_maximum
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                case "000060030AFF":    //	0000.96.3.10  1  	Demand Expression Register 	Billing Cumulative Maximum Power Factor
                    switch (pMember)
                    {
                        case 1://current_average_value
                        case 2://last_average_value
                        case -1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000600D00FF":  //0000.96.13.0  0  IMSI Register  SIM_Card_IMSI_Number
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                        default:
                            break;
                    }
                    break;
                case "0000600D01FF":  //0000.96.13.1  0  Roaming Status Register   Roaming_Status
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                        default:
                            break;
                    }
                    break;
                case "0000620100FF":    //	0000.98.1.0   1 	Actions Profile 	Event Thresholds Management - Profile 1
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620101FF":    //	0000.98.1.1   1 	Actions Profile 	Commands Executed(Disconnect and Activation) - Profile 2
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620102FF":    //	0000.98.1.2   1 	Actions Profile 	HAN Events - Profile 3
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620104FF":    //	0000.98.1.4   1 	Actions Profile 	Managed Tariff Changes - Profile 5
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620105FF":    //	0000.98.1.5   1 	Actions Profile 	Meter_Changes_Others_Profile_6
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620108FF":    //	0000.98.1.8   1 	Actions Profile 	Event History Log - Profile 9
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000620109FF":    //	0000.98.1.9   1 	Actions Profile 	Change of Import Power Threshold - Profile 8,Primary RM
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "000062010AFF":    //	0000.98.1.10  1 	Actions Profile 	Change of Generation Power Threshold - Profile 10, Primary RM
                    switch (pMember)
                    {
                        case 1://capture objects
                        case 2://capture period(read only)
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries in use(read only)
                        case 5://profile entries
                        case 3://last entry (read only)
                        default:
                            break;
                    }
                    break;
                case "0000630100FF":    //	0000.99.1.0   1  	Compact Data 	Compact Data Billing Profile
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries_in_use
                        case 5://profile_entries
                            break;
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0000630101FF":    //	0000.99.1.1   1  	Compact Data 	Compact Data Instantaneous Profile - Profile 2
                    switch (pMember)
                    {
                        case 1: //capture_objects
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2://capture_period
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries_in_use(read only)
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0000630102FF":    //	0000.99.1.2   1  	Compact Data 	Compact Data Bulk Consumption Profile - Profile 3
                    switch (pMember)
                    {
                        case 1: //capture_objects
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 2://capture_period
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 128)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 112)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries_in_use(read only)
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0000630103FF":    //	0000.99.1.3   1  	Compact Data 	Compact Data Other Profile - Profile 4
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        case 4://entries_in_use
                        case 5://profile_entries
                            break;
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0000636200FF":    //	0000.99.98.0  0  	Compact Data 	Push_DM_Event_Log
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000636201FF":    //	0000.99.98.1  0  	Compact Data 	Push_Comms_Prov_Control_Flexi_Triggers_Flag
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000636204FF":    //	0000.99.98.4  0  	Compact Data 	Push_Comms_Prov_Control_Load_Switch_Auth_and_T
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0000636214FF":    //	0000.99.98.20 0  	Compact Data 	Push_Comms_Prov_Control_Load_Limit
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010B0000FF":    //	0001.11.0.0   0  	Limiter 	Allowed Monthly Wh Usage
                    switch (pMember)
                    {
                        case 1://monitored_value 
                        case 2://threshold_normal
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010B0002FF":    //	0001.11.0.2   0  	Limiter 	Max Current Limit
                    switch (pMember)
                    {
                        case 1://monitored_value 
                        case 2://threshold_normal
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010B0003FF":    //	0001.11.0.3   0  	Limiter 	Max Power Limit
                    switch (pMember)
                    {
                        case 1://monitored_value 
                        case 2://threshold_normal
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010C0001FF":    //	0001.12.0.1   0  	Image Transfer 	Meter Firmware Image
                    switch (pMember)
                    {
                        case 1://image_block_size 
                        case 2://image_transferred_blocks_status
                        case 3://image_first_not_transferred_block number
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010C0002FF":    //	0001.12.0.2   0  	Image Transfer 	Comms Prov Firmware Image
                    switch (pMember)
                    {
                        case 1://image_block_size 
                        case 2://image_transferred_blocks_status
                        case 3://image_first_not_transferred_block number
                            break;
                        default:
                            break;
                    }
                    break;
                case "00010E000BFF":    //	0001.14.0.11  0  	Global Key Transfer 	DLMS Management (2nd PIN)
                case "00010E000CFF":    //	0001.14.0.12  0  	Global Key Transfer 	Comms Provider control keys
                case "00010E000DFF":    //	0001.14.0.13  0  	Global Key Transfer 	Comms_Prov Service Keys
                case "00010E000EFF":    //	0001.14.0.14  0  	Global Key Transfer 	GAS_Comms_Provider_Service_Keys
                case "00010E000FFF":    //	0001.14.0.15  0  	Global Key Transfer 	HMI_PAN_IPR Keys
                case "00010E0010FF":    //	0001.14.0.16  0  	Global Key Transfer 	Comms_Provider_WIFI_Keys
                case "00010E0011FF":    //	0001.14.0.17  0  	Global Key Transfer 	Metering_Security_Service_Keys
                case "00010E0012FF":    //	0001.14.0.18  0  	Global Key Transfer 	Comms_Provider_Control_Keys
                    switch (pMember)
                    {
                        case 1://key_wrapped
                        case 2://key_agreed
                        case 3://key_transfer
                        default:
                            break;
                    }
                    break;
                case "0001130000FF":    //	0001.19.0.0   0  	IEC HDLC Setup 	Meter_connectivity
                    switch (pMember)
                    {
                        case 2://sub_channel
                        case 3://timeInterval
                            break;
                        case 1://enable_disable
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0011636202FF":    //	0017.99.98.2  0  	Compact Data 	Push_Set-up_BNBD_E_Meter
                    switch (pMember)
                    {
                        case 2://send_destination_and_method
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 32)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 35)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;

                case "0080000000FF":    //	0128.0.0.0    0  	Associations 	COSEM Logical Device
                    switch (pMember)
                    {
                        case 2://association_list_ High Level
                            break;
                        case 1://association_list
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080010203FF":    //	0128.1.2.3    0  	Data 	Control Authentication
                    switch (pMember)
                    {
                        case -1:
                        case -2:
                        case -3:
                        case -4:
                        case -5:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080030200FF":    //	0128.3.2.0(#'0100150700FF)    1  	Register 	Comms Prov Control Flexi Triggers flag-Maximum
                    switch (pMember)
                    {
                        case 1:
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080030300FF":    //	0128.3.3.0(#'0100200700FF)    1  	Register 	Load Switch Auth and T-Instantaneous
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                            break;
                        default:
                            break;
                    }
                    break;

                case "0080030301FF":    //	0128.3.3.1    1  	Register 	Load Switch Auth and T-ON
                    switch (pMember)
                    {
                        case 1:
                        case 2:
                            break;
                        default:
                            break;
                    }
                    break;

                case "0080030700FF":    //	0128.3.7.0    0  	Register 	Monthly Generation Wh Usage
                    switch (pMember)
                    {
                        case 2://scaler_unit
                            break;
                        case 1://value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080030800FF":    //	0128.3.8.0    0  	Register 	Cumulative Generation Wh Usage
                    switch (pMember)
                    {
                        case 2://scaler_unit
                            break;
                        case 1://value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080040000FF":    //	0128.4.0.0    0  	Register Monitor 	Monthly Wh Usage Threshold-Action 1
                    switch (pMember)
                    {
                        case 1://thresholds 
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080070000FF":    //	0128.7.0.0    0  	Sparse Daily Tariff 	Sparse_Daily_Tariff-Active
                    switch (pMember)
                    {
                        case 1://sparse_daily_tariff_array
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080280000FF":    //	0128.40.0.0   0  	Association LN Clients 	Association LN Push
                    switch (pMember)
                    {
                        case 2://application_context_name
                        case 3://xDLMS_context
                        case 4://association_status
                            break;
                        case 1://client_SAP
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "00802B0000FF":    //	0128.43.0.0   0  	Security Setup 	Security_Setup_Push
                    switch (pMember)
                    {
                        case 1://security_policy
                            break;
                        case 2://security_suite
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080630000FF":    //	0128.99.0.0   0  	Push 	Push_Setup
                    switch (pMember)
                    {
                        case 1://push_object_list
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080630100FF":    //	0128.99.1.0   1  	Compact Data 	Compact Data Billing Profile - Profile 0-FULL
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                        case 4://entries_in_use
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0080630102FF":    //	0128.99.1.2   1  	Compact Data 	Comm_Prov_Controller_Field_or_Firmware_Image_Auth_Failure_Event_Log
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                        case 4://entries_in_use
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0080630103FF":    //	0128.99.1.3   1  	Compact Data 	Alternative Load Switch State Event Log
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                        case 4://entries_in_use
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0080630104FF":    //	0128.99.1.4   1 	Compact Data 	Change of Active Load Power Limit Event Log
                    switch (pMember)
                    {
                        case 1: //capture_objects
                        case 2://capture_period
                        case 4://entries_in_use
                        case 5://profile_entries
                        case 3://last_entry
                        default:
                            break;
                    }
                    break;
                case "0080636100FF":    //	0128.99.97.0  0  	Compact Data	Push_Event_Notification
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "008063620AFF":    //	0128.99.98.10 0  	Compact Data 	Alternative Load Switch Action Push Setup
                    switch (pMember)
                    {
                        case 2:
                            //pushSetup.send_destination_and_method_table
                            break;
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0080800100FF":    //	0129.128.1.0  1  	Register 	Frequency
                    switch (pMember)
                    {
                        case 2://unit
                            break;
                        case 1://value
                            break;
                        default:
                            break;
                    }
                    break;
                case "000160030AFF":    //	0256.96.3.10  1  	Demand Expression Register 	Import Network Cumulative Max Power Factor
                case "000260030AFF":    //	0257.96.3.10  1  	Demand Expression Register 	Export Network Cumulative Max Power Factor
                case "000360030AFF":    //	0512.96.3.10  1  	Demand Expression Register 	Import HAN Cumulative Max Power Factor
                case "000460030AFF":    //	0513.96.3.10  1  	Demand Expression Register 	Export HAN Max Power Factor
                case "000560030AFF":    //	0016.96.3.10  1  	Demand Expression Register 	GENERATION_HAN_Cumulative_Max_PowerFactor
                    switch (pMember)
                    {
                        case 1://current_average_value
                        case 2://last_average_value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100010600FF":    //	0016.1.6.0    0  	Extended Register 	Export NetMetered Block Wh (Cumulative Energy)
                    switch (pMember)
                    {
                        case 1://value
                            if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100010601FF":    //	0016.1.6.1    0  	Extended Register 	Export Consumption Wh (Cumulative Energy)
                    switch (pMember)
                    {
                        case 1://value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100010700FF":    //	0016.1.7.0    0 	Register 	Instantaneous Import kW (+P)
                case "0100010800FF":    //	0016.1.8.0    0 	Register 	Instantaneous Export kW (-P)
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100010801FF":    //	0016.1.8.1    0 	Register 	Last Average Export kW (-P) in last 15 min period
                case "0100010802FF":    //	0016.1.8.2    0 	Register 	Last Average Export kW (-P) in last 30 min period
                case "0100010803FF":    //	0016.1.8.3    0 	Register 	Cumulative Maximum Export kW (-P) for FI
                case "0100010804FF":    //	0016.1.8.4    0 	Register 	Last Average Import kW (+P) in last 15 min period
                case "0100010805FF":    //	0016.1.8.5    0 	Register 	Last Average Import kW (+P) in last 30 min period
                case "0100010806FF":    //	0016.1.8.6    0 	Register 	Cumulative Maximum Import kW (+P) for FI
                case "0100010807FF":    //	0016.1.8.7    0 	Register 	Primary Meter Export BlockE kWh (1.8.0)
                case "0100010808FF":    //	0016.1.8.8    0 	Register 	Primary Meter Import Consumption kWh (1.8.0)

                case "0100010809FF":    //	0016.1.8.9    0 	Register 	Last Average Secondary  Active Import Power kW (+P)
                case "010001080AFF":    //	0016.1.8.10   0 	Register 	Last Average Secondary  Active Export Power kW (-P)
                case "010001080BFF":    //	0016.1.8.11   0 	Register 	Secondary Meter Blocked Import Energy  kWh (1.8.0)
                case "010001080CFF":    //	0016.1.8.12   0 	Register 	Secondary Meter Import Consumption kWh (1.8.0)
                case "010001080DFF":    //	0016.1.8.13   0 	Register 	Primary Instantaneous Active Import kW
                case "010001080EFF":    //	0016.1.8.14   0 	Register 	Primary Instantaneous Active Export kW
                case "010001080FFF":    //	0016.1.8.15   0 	Register 	Primary Instantaneous Cumulative Maximum kW Import
                case "0100010810FF":    //	0016.1.8.16   0 	Register 	Primary Instantaneous Cumulative Maximum kW Export
                case "0100010811FF":    //	0016.1.8.17   0 	Register 	Primary Instantaneous kW Import Last Average
                case "0100010812FF":    //	0016.1.8.18   0 	Register 	Primary Instantaneous kW Export Last Average
                case "0100010813FF":    //	0016.1.8.19   0 	Register 	Blocked Energy Limit (kWh)
                case "0100010814FF":    //	0016.1.8.20   0 	Register 	Block Import Tariff Rate 1 for each Block
                case "0100010815FF":    //	0016.1.8.21   0 	Register 	Block Import Tariff Rate 2 for each Block
                case "0100010816FF":    //	0016.1.8.22   0 	Register 	Block Import Tariff Rate 3 for each Block
                case "0100010817FF":    //	0016.1.8.23   0 	Register 	Block Import Tariff Rate 4 for each Block
                case "0100010818FF":    //	0016.1.8.24   0 	Register 	Block Import Tariff Rate 5 for each Block
                case "0100010819FF":    //	0016.1.8.25   0 	Register 	Secondary Instantaneous Active Import kW
                case "010001081AFF":    //	0016.1.8.26   0 	Register 	Secondary Instantaneous Active Export kW
                case "010001081BFF":    //	0016.1.8.27   0 	Register 	Secondary Instantaneous Cumulative Maximum kW Import
                case "010001081CFF":    //	0016.1.8.28   0 	Register 	Secondary Instantaneous Cumulative Maximum kW Export
                case "010001081DFF":    //	0016.1.8.29   0 	Register 	Secondary Instantaneous kW Import Last Average
                case "010001081EFF":    //	0016.1.8.30   0 	Register 	Secondary Instantaneous kW Export Last Average
                case "010001081FFF":    //	0016.1.8.31   0 	Register 	Secondary Meter Import Tariff Rate
                case "0100010820FF":    //	0016.1.8.32   0 	Register 	Network Max Available Capacity
                case "0100010821FF":    //	0016.1.8.33   0 	Register 	Network Max Available Capacity Threshold
                case "0100010822FF":    //	0016.1.8.34   0 	Register 	Network Available Capacity
                case "0100010823FF":    //	0016.1.8.35   0 	Register 	Network Available Capacity Last 3 Average
                case "0100010824FF":    //	0016.1.8.36   0 	Register 	Primary Network Active Import Threshold
                case "0100010825FF":    //	0016.1.8.37   0 	Register 	Primary Active Generation Import Threshold
                case "0100010826FF":    //	0016.1.8.38   0 	Register 	Secondary Network Active Import Threshold
                case "0100010827FF":    //	0016.1.8.39   0 	Register 	Secondary Active Generation Import Threshold
                case "0100010828FF":    //	0016.1.8.40   0 	Register 	Maximum Monthly Used Capacity
                case "0100010829FF":    //	0016.1.8.41   0 	Register 	Maximum Monthly Used Capacity Threshold
                case "010001082AFF":    //	0016.1.8.42   0 	Register 	Monthly Used Capacity
                case "010001082BFF":    //	0016.1.8.43   0 	Register 	Monthly Used Capacity Last 3 Average
                case "010001082CFF":    //	0016.1.8.44   0 	Register 	Maximum Monthly Available Capacity
                case "010001082DFF":    //	0016.1.8.45   0 	Register 	Maximum Monthly Available Capacity Threshold
                case "010001082EFF":    //	0016.1.8.46   0 	Register 	Monthly Available Capacity
                case "010001082FFF":    //	0016.1.8.47   0 	Register 	Monthly Available Capacity Last 3 Average
                case "0100010830FF":    //	0016.1.8.48   0 	Register 	Monthly Unused Capacity (kW)
                    switch (pMember)
                    {
                        case 1://value
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100010901FF":    //	0016.1.9.1    0 	Extended Register 	Generation Wh (Cumulative Energy)
                case "0100010902FF":    //	0016.1.9.2    0 	Extended Register 	HAN Net Generation Wh
                case "0100010903FF":    //	0016.1.9.3    0 	Extended Register 	HAN Net Import Wh
                case "0100010904FF":    //	0016.1.9.4    0 	Extended Register 	HAN Gross Generation Wh
                case "0100010905FF":    //	0016.1.9.5    0 	Extended Register 	HAN Gross Consumption Wh
                case "0100010906FF":    //	0016.1.9.6    0 	Extended Register 	Secondary Meter Blocked Import Energy kWh
                case "0100010907FF":    //	0016.1.9.7    0 	Extended Register 	Secondary Meter Import Consumption  kWh
                case "0100010908FF":    //	0016.1.9.8    0 	Extended Register 	Primary Meter Blocked Import Energy kWh
                    switch (pMember)
                    {
                        case 1://value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100020600FF":    //	0257.1.6.0    0  	Extended Register 	Export Net-Metered Block Wh (Cumulative Energy)
                    switch (pMember)
                    {
                        case 1://value
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100020800FF":    //	0257.1.8.0    0 	Register 	Instantaneous HAN Import kW (+P)
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100030800FF":    //	0512.1.8.0    0 	Register 	Instantaneous Secondary Meter Power (S1 Only)
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100040800FF":    //	0513.1.8.0    0 	Register 	Instantaneous HAN Generation Power
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "01000D0700FF":    //	0016.12.7.0   0 	Register 	Instantaneous rms Voltage (V)
                case "01000E0700FF":    //	0016.13.7.0   0 	Register 	Instantaneous Power Factor
                case "01001F0700FF":    //	0016.31.7.0   0 	Register 	Instantaneous Current (A)
                case "0100200700FF":    //	0016.32.7.0   0 	Register 	Instantaneous rms Voltage (V)
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100201800FF":    //	0016.32.24.0  0  	Register 	Supply Voltage 2
                    switch (pMember)
                    {
                        case 1://value
                        case 2:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "010020200004":    //	0016.32.32.0  4  	Wide Profile Generic 	Profile Generic 2
                    switch (pMember)
                    {
                        case 1:
                            if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "010020240004":    //	0016.32.36.0  4  	Wide Profile Generic 	Voltage Sags2
                    switch (pMember)
                    {
                        case 1:
                            if (pClientID == 0)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 51)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            else if (pClientID == 48)
                            {
                                return ENMethodAccessMode.Access;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "010020250004":    //	0016.32.37.0  4  	Wide Profile Generic 	Profile Generic-RMS Voltage Event Log
                    switch (pMember)
                    {
                        case 1:
                            break;
                        default:
                            break;
                    }
                    break;
                case "0100510700FF":    //	0016.81.7.0   0 	Register 	Instantaneous MMI Current
                case "0100820700FF":    //	0016.130.7.0  0 	Register 	Instantaneous Communication Power Measurement
                case "010A010700FF":    //	0016.161.7.0  0 	Data 	Phase wise Power Failure Trigger
                case "0180012C80FF":    //	0384.300.128.0 0 	Data 	Phase Abnormal Trigger
                    switch (pMember)
                    {
                        case 2://scaler and unit
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010801FF":    //	0257.1.8.1 	0 	Register 	Last Average Export kWh (+P) L1 in last 30 min period
                case "0101010802FF":    //	0257.1.8.2 	0 	Register 	Last Average Export kWh (+P) L1 in last 60 min period
                case "0101010803FF":    //	0257.1.8.3 	0 	Register 	Cumulative Maximum Export kWh (+P) L1 for FI
                case "0101010804FF":    //	0257.1.8.4 	0 	Register 	Last Average Import kWh (+P) L1 in last 30 min period
                case "0101010805FF":    //	0257.1.8.5 	0 	Register 	Last Average Import kWh (+P) L1 in last 60 min period
                case "0101010806FF":    //	0257.1.8.6 	0 	Register 	Cumulative Maximum Import kWh (+P) L1 for FI
                case "0101010807FF":    //	0257.1.8.7 	0 	Register 	L1 Instantaneous Export kW (-P)
                case "0101010808FF":    //	0257.1.8.8 	0 	Register 	L1 Instantaneous Import kW (+P)
                case "0102010801FF":    //	0258.1.8.1 	0 	Register 	Last Average Export kWh (+P) L2 in last 30 min period
                case "0102010802FF":    //	0258.1.8.2 	0 	Register 	Last Average Export kWh (+P) L2 in last 60 min period
                case "0102010803FF":    //	0258.1.8.3 	0 	Register 	Cumulative Maximum Export kWh (+P) L2 for FI
                case "0102010804FF":    //	0258.1.8.4 	0 	Register 	Last Average Import kWh (+P) L2 in last 30 min period
                case "0102010805FF":    //	0258.1.8.5 	0 	Register 	Last Average Import kWh (+P) L2 in last 60 min period
                case "0102010806FF":    //	0258.1.8.6 	0 	Register 	Cumulative Maximum Import kWh (+P) L2 for FI
                case "0102010807FF":    //	0258.1.8.7 	0 	Register 	L2 Instantaneous Export kW (-P)
                case "0102010808FF":    //	0258.1.8.8 	0 	Register 	L2 Instantaneous Import kW (+P)
                case "0103010801FF":    //	0512.1.8.1 	0 	Register 	Last Average Export kWh (+P) L3 in last 30 min period
                case "0103010802FF":    //	0512.1.8.2 	0 	Register 	Last Average Export kWh (+P) L3 in last 60 min period
                case "0103010803FF":    //	0512.1.8.3 	0 	Register 	Cumulative Maximum Export kWh (+P) L3 for FI
                case "0103010804FF":    //	0512.1.8.4 	0 	Register 	Last Average Import kWh (+P) L3 in last 30 min period
                case "0103010805FF":    //	0512.1.8.5 	0 	Register 	Last Average Import kWh (+P) L3 in last 60 min period
                case "0103010806FF":    //	0512.1.8.6 	0 	Register 	Cumulative Maximum Import kWh (+P) L3 for FI
                case "0103010807FF":    //	0512.1.8.7 	0 	Register 	L3 Instantaneous Export kW (-P)
                case "0103010808FF":    //	0512.1.8.8 	0 	Register 	L3 Instantaneous Import kW (+P)
                case "0104010801FF":    //	0513.1.8.1 	0 	Register 	Last Average Export kWh (+P) L4 in last 30 min period
                case "0104010802FF":    //	0513.1.8.2 	0 	Register 	Last Average Export kWh (+P) L4 in last 60 min period
                case "0104010803FF":    //	0513.1.8.3 	0 	Register 	Cumulative Maximum Export kWh (+P) L4 for FI
                case "0104010804FF":    //	0513.1.8.4 	0 	Register 	Last Average Import kWh (+P) L4 in last 30 min period
                case "0104010805FF":    //	0513.1.8.5 	0 	Register 	Last Average Import kWh (+P) L4 in last 60 min period
                case "0104010806FF":    //	0513.1.8.6 	0 	Register 	Cumulative Maximum Import kWh (+P) L4 for FI
                case "0104010807FF":    //	0513.1.8.7 	0 	Register 	L4 Instantaneous Export kW (-P)
                case "0104010808FF":    //	0513.1.8.8 	0 	Register 	L4 Instantaneous Import kW (+P)
                    switch (pMember)
                    {
                        case 1://value
                            break;
                        default:
                            break;
                    }
                    break;
                case "0101010901FF":    //	0257.1.9.1 	0 	Extended Register	Export Wh L1 (Cumulative Energy)
                case "0101010902FF":    //	0257.1.9.2 	0 	Extended Register	HAN L1 Net Generation Wh 
                case "0101010903FF":    //	0257.1.9.3 	0 	Extended Register	HAN L1 Net Import Wh
                case "0101010904FF":    //	0257.1.9.4 	0 	Extended Register	HAN L1 Gross Generation Wh
                case "0101010905FF":    //	0257.1.9.5 	0 	Extended Register	HAN L1 Gross Consumption Wh
                case "0101010906FF":    //	0257.1.9.6 	0 	Extended Register	Secondary Meter L1 Blocked Import Energy kWh
                case "0101010907FF":    //	0257.1.9.7 	0 	Extended Register	Secondary Meter L1 Import Consumption  kWh
                case "0101010908FF":    //	0257.1.9.8 	0 	Extended Register	Primary Meter L1 Blocked Import Energy kWh
                case "0102010901FF":    //	0258.1.9.1 	0 	Extended Register	Export Wh L2 (Cumulative Energy)
                case "0102010902FF":    //	0258.1.9.2 	0 	Extended Register	HAN L2 Net Generation Wh 
                case "0102010903FF":    //	0258.1.9.3 	0 	Extended Register	HAN L2 Net Import Wh
                case "0102010904FF":    //	0258.1.9.4 	0 	Extended Register	HAN L2 Gross Generation Wh
                case "0102010905FF":    //	0258.1.9.5 	0 	Extended Register	HAN L2 Gross Consumption Wh
                case "0102010906FF":    //	0258.1.9.6 	0 	Extended Register	Secondary Meter L2 Blocked Import Energy kWh
                case "0102010907FF":    //	0258.1.9.7 	0 	Extended Register	Secondary Meter L2 Import Consumption  kWh
                case "0102010908FF":    //	0258.1.9.8 	0 	Extended Register	Primary Meter L2 Blocked Import Energy kWh
                case "0103010901FF":    //	0512.1.9.1 	0 	Extended Register	Export Wh L3 (Cumulative Energy)
                case "0103010902FF":    //	0512.1.9.2 	0 	Extended Register	HAN L3 Net Generation Wh 
                case "0103010903FF":    //	0512.1.9.3 	0 	Extended Register	HAN L3 Net Import Wh
                case "0103010904FF":    //	0512.1.9.4 	0 	Extended Register	HAN L3 Gross Generation Wh
                case "0103010905FF":    //	0512.1.9.5 	0 	Extended Register	HAN L3 Gross Consumption Wh
                case "0103010906FF":    //	0512.1.9.6 	0 	Extended Register	Secondary Meter L3 Blocked Import Energy kWh
                case "0103010907FF":    //	0512.1.9.7 	0 	Extended Register	Secondary Meter L3 Import Consumption  kWh
                case "0103010908FF":    //	0512.1.9.8 	0 	Extended Register	Primary Meter L3 Blocked Import Energy kWh
                case "0104010901FF":    //	0513.1.9.1 	0 	Extended Register	Export Wh L4 (Cumulative Energy)
                case "0104010902FF":    //	0513.1.9.2 	0 	Extended Register	HAN L4 Net Generation Wh 
                case "0104010903FF":    //	0513.1.9.3 	0 	Extended Register	HAN L4 Net Import Wh
                case "0104010904FF":    //	0513.1.9.4 	0 	Extended Register	HAN L4 Gross Generation Wh
                case "0104010905FF":    //	0513.1.9.5 	0 	Extended Register	HAN L4 Gross Consumption Wh
                case "0104010906FF":    //	0513.1.9.6 	0 	Extended Register	Secondary Meter L4 Blocked Import Energy kWh
                case "0104010907FF":    //	0513.1.9.7 	0 	Extended Register	Secondary Meter L4 Import Consumption  kWh
                case "0104010908FF":    //	0513.1.9.8 	0 	Extended Register	Primary Meter L4 Blocked Import Energy kWh
                    switch (pMember)
                    {
                        case 1://value
                            break;
                        default:
                            break;
                    }
                    break;
            }

            return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
        }        
    }
}
