using System;
using System.Collections.Generic;


namespace ChargeMaster3
{
    /// <summary>
    /// Holds the per-model limits and defaults for the settings screens as static fields. The
    /// initializers below are the values in effect before GetDifferences runs, and they stay in
    /// effect when the model code matches no case.
    /// </summary>
    public class DeviceDifferences
    {
        /// <summary>
        /// These codes are the same strings the switch in GetDifferences matches. A code added here
        /// without a matching case falls through to the default branch and changes nothing.
        /// </summary>
        public static List<string> models = new List<string> { "100182", "100196", "100197", "100199", "100202", "100203" };
        public static String url_str = "http://www.charger-vendor.example";

        public static System.Drawing.Image logoImg_01 = ResourceImage.WELMERA_Logo_01;       
        public static System.Drawing.Image logoImg_02 = ResourceImage.WELMERA_Logo_02;

        /// <summary>
        /// This is never assigned in this class, so it stays null until some other code sets it.
        /// </summary>
        public static String version;

        /// <summary>
        /// This is the number of charging ports. GetDifferences sets it to 1, 2 or 4 depending on
        /// the model.
        /// </summary>
        public static int port_totol = 2;


        /// <summary>
        /// The cell count fields come in sets of default, max and mini. GetDifferences keeps each
        /// default between its mini and max for every model.
        /// </summary>
        public static int LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
        public static int LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
        public static int LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

        public static int NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
        public static int NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
        public static int NiXX_cells_mini = 1;       //NiMH 或 NiCd 最小的 节数  

        public static int PB_cells = 3;           //铅电池    默认的 节数
        public static int PB_cells_max = 12;           //铅电池    最大的 节数
        public static int PB_cells_mini = 3;     //铅电池    最小的 节数   

        public static int charge_current = 1000;         //充电的 默认的 电流
        public static int charge_current_max = 20000;         //充电的 最大的 电流
        public static int charge_current_mini = 100;         //充电的 最小的 电流

        /// <summary>
        /// When this is false, the Lixx_paraller_current fields are not reassigned by
        /// GetDifferences. They keep whatever value they held before the call.
        /// </summary>
        public static bool isParaller = true;       //充电的 是否并联       

        /// <summary>
        /// The default here equals the minimum, 20000, so the parallel current starts at its lowest
        /// allowed value.
        /// </summary>
        public static int Lixx_paraller_current = 20000;         //并联充电的 默认的 电流
        public static int Lixx_paraller_current_mini = 20000;         //并联充电的 最小的 电流
        public static int Lixx_paraller_current_max = 35000;         //并联充电的 最大的 电流


        public static int disCharge_current = 500;         //放电的 默认的 电流
        public static int disCharge_current_max = 2000;         //放电的 最大的 电流
        public static int disCharge_current_mini = 100;         //放电的 最小的电流


        /// <summary>
        /// The cases that set this to false also skip the external_disCharge fields. Those fields
        /// then keep their previous values.
        /// </summary>
        public static bool Discharge_Diver = true;         //是否是通过 电压报称进行分析 

        /// <summary>
        /// Only the cases that set Discharge_Diver to true reassign these three fields.
        /// </summary>
        public static int external_disCharge_current = 500;         //外部放电的 默认的 电流
        public static int external_disCharge_current_max = 40000;         //外部放电的 最大的 电流
        public static int external_disCharge_current_mini = 100;         //外部放电的 最小的电流

        public static int CYCLE_rest_time = 10;                //循环中休眠 默认时间
        public static int CYCLE_rest_max_time = 120;           //循环中休眠 最大时间
        public static int CYCLE_rest_mini_time = 10;          //循环中休眠 最小时间
        
        public static int NI_CYCLE_count = 1;            //Ni 充电的 循环模式的 默认次数
        public static int NI_CYCLE_count_max = 3;            //Ni 充电的 循环模式的 最大次数
        public static int NI_CYCLE_count_mini = 1;			//Ni 充电的 循环模式的 最小次数

        /// <summary>
        /// The Li cycle count can be 0, while the Ni count starts at 1. A default of 0 is a valid
        /// choice for Li.
        /// </summary>
        public static int LI_CYCLE_count_mini = 0;			//Li 充电的 循环模式的 最小次数
        public static int LI_CYCLE_count_max = 3;			//Li 充电的 循环模式的 最大次数
        public static int LI_CYCLE_count = 0;			//Li 充电的 循环模式的 默认次数

        public static int repeakCount = 1;			//快速充电完成后 回测 默认次数
        public static int repeakCount_max = 3;			//快速充电完成后 回测 最大次数
        public static int repeakCount_mini = 1;			//快速充电完成后 回测 最小次数

        public static int DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
        public static int DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
        public static int DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

        public static bool overheat_protection = true;         //高温保护
        /// <summary>
        /// The two values are the bounds of the overheat temperature range, lower first. Only some
        /// model cases assign a new array, so the others keep the array left by the last
        /// assignment.
        /// </summary>
        public static int[] overheat_protection_zoom = { 40, 65 };         //高温保护的 温度范围

        public static bool trickle_flag = true;                //涓流充 标志位
        /// <summary>
        /// The range here runs from 0 to 200. Every model case raises trickle_mini to 49 and also
        /// sets trickle_value to at least that.
        /// </summary>
        public static int trickle_max = 200;                   //涓流充 最大的电流 
        public static int trickle_mini = 0;                   //涓流充 最小的电流 

        public static int trickle_value = 0;                   //涓流充 默认的电流 
        public static int trickle_step = 5;                    //涓流充 调节步长 

        /// <summary>
        /// Each row is {min, default, max} in mV for one chemistry. The rows must keep this order,
        /// because a row's position is the only link to the chemistry named in the comment above
        /// it. For example, the first row gives LiPo a range of 4180 to 4220 with a default of
        /// 4200.
        /// </summary>
        public static List<int[]> EndCV_list = new List<int[]>(){
                                                                //LiPo 40C:4.180V比较好；C-系列:4.220V比较好； C-600:4.180Vbest；4.200V包容充电座较好;4.220v最大允许值           
                                                                    new int[] {4180, 4200, 4220},       

                                                                //LiFe model:           C-600      S6                  4100mv
                                                                    new int[] {4080, 4100, 4120},   

                                                                //LiHV  model:          C-600      S6                  3650mv
                                                                    new int[] {3630, 3650, 3670},  

                                                                //LiHV7.6v  model:      C-600      S6                  4350mv
                                                                    new int[] {4330, 4350, 4370},

                                                                //NiMH/NiCd 负压   model:     C-600      S6  
                                                                    new int[] {-12, -6, -3},    

                                                                //NiMH/NiCd 负压 V4602
                                                                    new int[] {-12, -6, -3},    
                                                                
                                                                //贫电限压  model:          C-600      S6   4186mv    
                                                                    new int[] {2350, 2400, 2450} ,
                                                                   
                                                           };  

        /// <summary>
        /// These are the cut-off (end-of-discharge) rows, in the same {min, default, max} mV
        /// layout. This list has seven rows, and its last row is Pb. In EndCV_list, the last row is
        /// a low-voltage limit instead.
        /// </summary>
        public static List<int[]> EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:       C-600  SP4018      
                                                                    new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:       C-600  SP4018
                                                                    new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:       C-600  SP4018
                                                                    new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:       C-600  SP4018 
                                                                    new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:     C-60   S6 
                                                                    new int[] {600,     1000,     1000} , 

                                                            //NiHm/NiCd  model:     V4602  S6 
                                                                    new int[] {600,     1000,     1000} , 

                                                            //  Pb   model:     C-600  SP4018  S6
                                                                    new int[] {1800,     1900,     2000}, 
                                                              };                                                       



        /// <summary>
        /// Overwrites the static settings with the set for Machine_info.core_type. It reads
        /// core_type at the moment of the call, so it must run after the connected model is known.
        /// Controls built earlier keep the earlier ranges.
        /// </summary>
        public static void GetDifferences()
        {
            // The switch on a string matches exact, case-sensitive text. A null or unknown code
            // goes to default and leaves every field as it was, which may be a previous model's
            // values.
            switch (Machine_info.core_type)
            {

                //32BIT
                case "100182":
                    // In this model the Ni cycle and Li cycle maximums are 5. All the other cases
                    // use 3.
                    port_totol = 2;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    // For this model, the Ni minimum of 4 equals the default, so the default sits
                    // at the bottom of the range.
                    NiXX_cells_mini = 4;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    isParaller = true;               //充电的 是否并联

                    Discharge_Diver = true;          //是否是通过 电压报称进行分析 

                    charge_current = 1000;         //充电的 默认的 电流
                    charge_current_max = 20000;         //充电的 最大的 电流
                    charge_current_mini = 100;         //充电的 最小的 电流

                    Lixx_paraller_current = 20000;         //并联充电的 默认的 电流
                    Lixx_paraller_current_mini = 20000;         //并联充电的 最小的 电流
                    Lixx_paraller_current_max = 35000;         //并联充电的 最大的 电流

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    external_disCharge_current = 500;         //外部放电的 默认的 电流
                    external_disCharge_current_max = 40000;         //外部放电的 最大的 电流
                    external_disCharge_current_mini = 100;         //外部放电的 最小的电流

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 5;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 5;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    // With max and mini both at 1, the repeak count is fixed at 1, even though the
                    // initializer allows up to 3.
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    overheat_protection = true;                  //高温保护  Bool值
                    // A new array is assigned here, so changing the contents later does not affect
                    // the initializer's array.
                    overheat_protection_zoom = new int[] { 40, 65 };               //高温保护的 温度范围

                    trickle_flag = true;                //涓流充 标志位
                    trickle_max = 200;                   //涓流充 最大的电流 
                    // trickle_value and trickle_mini are both 49 here, so the trickle default
                    // starts at the lowest allowed current.
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    trickle_value = 49;                   //涓流充 默认的电流 
                    trickle_step = 200;                    //涓流充 调节步长 

                    // This LiPo row differs from the other models: the minimum is 4000 instead of
                    // 4180, which widens the lower end of the range.
                    EndCV_list = new List<int[]>{
                                                            //LiPo 40C:4.180V比较好；C-系列:4.220V比较好； C-600:4.180V best；4.200V包容充电座较好;4.220v最大允许值           
                                                            new int[] {4000, 4200, 4220},       

                                                            //LiFe model:           C-600      S6                  4100mv
                                                            new int[] {4080, 4100, 4120},   

                                                            //LiHV  model:          C-600      S6                  3650mv
                                                            new int[] {3630, 3650, 3670},  

                                                            //LiHV7.6v  model:      C-600      S6                  4350mv
                                                            new int[] {4330, 4350, 4370},

                                                            //NiMH/NiCd 负压   model:     C-600      S6  
                                                            new int[] {-12, -6, -3},    

                                                            //NiMH/NiCd 负压 V4602
                                                            new int[] {-12, -6, -3},        

                                                            //贫电限压  model:          C-600      S6   4186mv    
                                                            new int[] {2350,    2400,     2450} ,
                                                           };  

                    // The NiMH/NiCd cut-off default here is 900, while the field initializer uses
                    // 1000. So the value depends on whether this method has run.
                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:        
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:        
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:      
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:     
                                                            new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:     
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:     
                                                            new int[] {600,     900,     1000} , 

                                                            //  Pb   model:    
                                                            new int[] {1800,     1900,     2000}, 
                                                         }; 

                    break;


                //32BIT
                case "100196":

                    port_totol = 2;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    NiXX_cells_mini = 4;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    isParaller = true;               //充电的 是否并联

                    Discharge_Diver = true;          //是否是通过 电压报称进行分析 

                    charge_current = 1000;         //充电的 默认的 电流
                    charge_current_max = 20000;         //充电的 最大的 电流
                    charge_current_mini = 100;         //充电的 最小的 电流

                    Lixx_paraller_current = 20000;         //并联充电的 默认的 电流
                    Lixx_paraller_current_mini = 20000;         //并联充电的 最小的 电流
                    Lixx_paraller_current_max = 35000;         //并联充电的 最大的 电流

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    external_disCharge_current = 500;         //外部放电的 默认的 电流
                    external_disCharge_current_max = 40000;         //外部放电的 最大的 电流
                    external_disCharge_current_mini = 100;         //外部放电的 最小的电流

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 3;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 3;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    // This case sets only the flag, not overheat_protection_zoom, so the range
                    // array from an earlier assignment stays in place.
                    overheat_protection = false;                  //高温保护 Bool值

                    trickle_flag = true;                //涓流充 标志位
                    trickle_max = 200;                   //涓流充 最大的电流 
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    trickle_value = 49;                   //涓流充 默认的电流 
                    trickle_step = 200;                    //涓流充 调节步长 

                    EndCV_list = new List<int[]>{

                                                            //LiPo     model:        
                                                            new int[] {4180,     4200,     4220} ,
                    
                                                            //LiFe     model:       
                                                            new int[] {4080,     4100,     4120} ,
                
                                                            //LiHv     model:    
                                                            new int[] {3630,     3650,     3670} ,
            
                                                            //LiHv7.6v model:      
                                                            new int[] {4330,     4350,     4370} ,
        
                                                            //NiHm/NiCd  model:    
                                                            new int[] {-12,       -6,      -3} ,
    
                                                            //NiHm/NiCd  model:    
                                                            new int[] {-12,       -6,      -3} ,

                                                            //NiHm/Pb    model:    
                                                            new int[] {2350,     2400,     2450} ,
                                                         };  

                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:         
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:       
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:    
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:    
                                                            new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:   
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:    
                                                            new int[] {600,     900,     1000} , 

                                                            //  Pb   model:    
                                                            new int[] {1800,     1900,     2000}, 
                                                         }; 
                    break;


                //16BIT
                case "100197":

                    // This is the only model with 4 ports. It also sets isParaller to false, so
                    // the parallel current fields are left untouched.
                    port_totol = 4;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    NiXX_cells_mini = 1;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    charge_current = 1000;         //充电的 默认的 电流
                    // The maximum charge current here is 10000, half of the 20000 used by the
                    // models that support parallel charging.
                    charge_current_max = 10000;         //充电的 最大的 电流
                    charge_current_mini = 100;         //充电的 最小的 电流

                    isParaller = false;               //充电的 是否并联

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    Discharge_Diver = false;         //是否是通过 电压报称进行分析 

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 3;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 3;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    // The upper input cut-off limit is 20 here. All the other models use 24.
                    DC_Input_Low_Cut_max = 20;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    overheat_protection = false;                  //高温保护  Bool值

                    // Trickle charging is turned off for this model. The trickle range and step
                    // are still set, so the values are in place if the flag is read elsewhere.
                    trickle_flag = false;                //涓流充 标志位
                    trickle_max = 300;                   //涓流充 最大的电流 
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    trickle_value = 49;                   //涓流充 默认的电流 
                    trickle_step = 5;                    //涓流充 调节步长 

                    EndCV_list = new List<int[]>{

                                                            //LiPo     model:        
                                                            new int[] {4180,     4200,     4220} ,
                    
                                                            //LiFe     model:       
                                                            new int[] {4080,     4100,     4120} ,
                
                                                            //LiHv     model:    
                                                            new int[] {3630,     3650,     3670} ,
            
                                                            //LiHv7.6v model:      
                                                            new int[] {4330,     4350,     4370} ,
        
                                                            //NiHm/NiCd  model:    
                                                            new int[] {-12,       -6,      -3} ,
    
                                                            //NiHm/NiCd  model:    
                                                            new int[] {-12,       -6,      -3} ,

                                                            //NiHm    PB   :    
                                                            new int[] {2350,     2400,     2450} ,
                                                         };  

                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:         
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:       
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:    
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:    
                                                            new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:   
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:    
                                                            new int[] {600,     900,     1000} , 

                                                            //  Pb   model:    
                                                            new int[] {1800,     1900,     2000}, 
                                                         }; 
                    break;


                //16BIT
                case "100199":

                    port_totol = 2;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    NiXX_cells_mini = 1;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    charge_current = 1000;         //充电的 默认的 电流
                    charge_current_max = 10000;         //充电的 最大的 电流
                    // This is the only model with a minimum charge current of 200. The default of
                    // 1000 stays inside the range.
                    charge_current_mini = 200;         //充电的 最小的 电流

                    isParaller = false;               //充电的 是否并联

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    Discharge_Diver = false;         //是否是通过 电压报称进行分析 

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 3;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 3;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    overheat_protection = false;                  //高温保护 Bool值

                    trickle_flag = true;                //涓流充 标志位
                    trickle_max = 200;                   //涓流充 最大的电流 
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    trickle_value = 49;                   //涓流充 默认的电流 
                    trickle_step = 200;                    //涓流充 调节步长 

                    EndCV_list = new List<int[]>{

                                                            //LiPo     model:   Nano6/SP4018V2/S6/SP4020V2      
                                                            new int[] {4180,     4200,     4220} ,
                    
                                                            //LiFe     model:    Nano6/SP4018V2/S6/SP4020V2   
                                                            new int[] {4080,     4100,     4120} ,
                
                                                            //LiHv     model:    Nano6/SP4018V2/S6/SP4020V2   
                                                            new int[] {3630,     3650,     3670} ,
            
                                                            //LiHv7.6v model:     Nano6/SP4018V2/S6/SP4020V2    
                                                            new int[] {4330,     4350,     4370} ,
        
                                                            //NiHm/NiCd  model:   Nano6/SP4018V2/S6/SP4020V2  
                                                            new int[] {-12,       -6,      -3} ,
    
                                                            //NiHm/NiCd  model:   Nano6/SP4018V2/S6/SP4020V2  
                                                            new int[] {-12,       -6,      -3} ,

                                                            //NiHm/Pb    model:   Nano6/SP4018V2/S6/SP4020V2  
                                                            new int[] {2350,     2400,     2450} ,
                                                         };  

                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:       Nano6/SP4018V2/S6/SP4020V2   
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:       Nano6/SP4018V2/S6/SP4020V2   
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:       Nano6/SP4018V2/S6/SP4020V2  
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:      Nano6/SP4018V2/S6/SP4020V2 
                                                            new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:    Nano6/SP4018V2/S6/SP4020V2 
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:    Nano6/SP4018V2/S6/SP4020V2 
                                                            new int[] {600,     900,     1000} , 

                                                            //  Pb   model:        Nano6/SP4018V2/S6/SP4020V2 
                                                            new int[] {1800,     1900,     2000}, 
                                                         };

                    break;


                //16BIT
                case "100202":

                    // This is a single-port model.
                    port_totol = 1;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    NiXX_cells_mini = 1;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    charge_current = 1000;         //充电的 默认的 电流
                    charge_current_max = 10000;         //充电的 最大的 电流
                    charge_current_mini = 100;         //充电的 最小的 电流

                    isParaller = false;               //充电的 是否并联

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    Discharge_Diver = false;         //是否是通过 电压报称进行分析 

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 3;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 3;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    overheat_protection = true;                  //高温保护 Bool值
                    overheat_protection_zoom = new int[] { 40, 65 };               //高温保护的 温度范围

                    trickle_flag = false;                //涓流充 标志位
                    trickle_max = 300;                   //涓流充 最大的电流 
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    // The trickle default of 60 is not a multiple of the step of 5 away from the
                    // minimum of 49. Stepping from 49 by 5 gives 54, 59, 64, never 60.
                    trickle_value = 60;                   //涓流充 默认的电流 
                    trickle_step = 5;                    //涓流充 调节步长 

                    // The NiMH/NiCd rows here use a default of -4 instead of -6. The last row's
                    // default equals its minimum, 2400.
                    EndCV_list = new List<int[]>{
                                                            //LiPo     40C:4.180V好；C-系列:4.220V好    
                                                            new int[] {4180,     4200,     4220} ,
                    
                                                            //LiFe  protect_v = 2550mV     
                                                            new int[] {4080,     4100,     4120} ,
                
                                                            //LiHv   protect_v = 3500mV    
                                                            new int[] {3630,     3650,     3670} ,
            
                                                            //LiHv7.6  protect_v = 4150mV     
                                                            new int[] {4330,     4350,     4370} ,
        
                                                            //NiHm/NiCd  model plus : -12    //-dv-0.5     
                                                            new int[] {-12,       -4,      -3} ,
    
                                                            //NiHm/NiCd  model plus : -12     
                                                            new int[] {-12,       -4,      -3} ,

                                                            //  Pb  ?     
                                                            new int[] {2400,     2400,     2450} ,
                                                         };  

                    // The comment above each row gives the default and the ±300 mV band around it.
                    // Each upper bound is lower than that band, for example LiPo tops out at 3400
                    // rather than 3600.
                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model: C-600较好:3.3V   defalut:3.3v+-300mv(3.0->3.4v)  
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model: C-600较好:3.2v  defalut:3.2v+-300mv(2.9v->3.3v)  
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model: C-600较好:2.9v    defalut:2.9v+-300mv(2.6v->3.0v)  
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model: C-600较好:3.4v   defalut:3.4v+-300mv(3.1v->3.5v)  
                                                            new int[] {3100,     3400,     3500} ,  

                                                            //NiHm/NiCd  model C-600较好:NiMH-0.9v/Nicd-1.0v  defalut:  NiMH-0.9v /Nicd-1.0v    +-300mv (600-1200mv)
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:350无    defalut:  NiMH-0.9v /Nicd-1.0v   +-300mv (600-1200mv)
                                                            new int[] {600,     900,     1000} ,    

                                                            //  Pb   model:400较好        defalut:  1.95v          +-300mv (1800-2000mv)
                                                            new int[] {1800,     1900,     2000} ,  
                                                         }; 
                    break;


                //16BIT
                case "100203":

                    port_totol = 2;

                    LiXX_cells = 2;           //LiPo 或 LiFe 默认的 节数
                    LiXX_cells_max = 6;           //LiPo 或 LiFe 最大的 节数
                    LiXX_cells_mini = 1;     //LiPo 或 LiFe 最小的 节数

                    NiXX_cells = 4;           //NiMH 或 NiCd 默认的 节数
                    NiXX_cells_max = 15;           //NiMH 或 NiCd 最大的 节数
                    // For this model the Ni minimum is 4, the same as 100182. The other 16-bit
                    // models allow down to 1 cell.
                    NiXX_cells_mini = 4;       //NiMH 或 NiCd 最小的 节数  

                    PB_cells = 3;           //铅电池    默认的 节数
                    PB_cells_max = 12;           //铅电池    最大的 节数
                    PB_cells_mini = 3;     //铅电池    最小的 节数   

                    isParaller = true;               //充电的 是否并联

                    Discharge_Diver = true;          //是否是通过 电压报称进行分析 

                    charge_current = 1000;         //充电的 默认的 电流
                    charge_current_max = 20000;         //充电的 最大的 电流
                    charge_current_mini = 100;         //充电的 最小的 电流

                    Lixx_paraller_current = 20000;         //并联充电的 默认的 电流
                    Lixx_paraller_current_mini = 20000;         //并联充电的 最小的 电流
                    Lixx_paraller_current_max = 35000;         //并联充电的 最大的 电流

                    disCharge_current = 500;         //放电的 默认的 电流
                    disCharge_current_max = 2000;         //放电的 最大的 电流
                    disCharge_current_mini = 100;         //放电的 最小的电流

                    external_disCharge_current = 500;         //外部放电的 默认的 电流
                    external_disCharge_current_max = 40000;         //外部放电的 最大的 电流
                    external_disCharge_current_mini = 100;         //外部放电的 最小的电流

                    CYCLE_rest_time = 10;                      //循环中休眠 默认时间
                    CYCLE_rest_max_time = 120;                 //循环中休眠 最大时间
                    CYCLE_rest_mini_time = 10;                 //循环中休眠 最小时间

                    NI_CYCLE_count = 1;                     //Ni 充电的 循环模式的 默认次数
                    NI_CYCLE_count_max = 3;                     //Ni 充电的 循环模式的 最大次数
                    NI_CYCLE_count_mini = 1;

                    LI_CYCLE_count = 0;                     //Li 充电的 循环模式的 默认次数
                    LI_CYCLE_count_max = 3;                     //Li 充电的 循环模式的 最大次数
                    LI_CYCLE_count_mini = 0;

                    repeakCount = 1;                     //快速充电完成后 回测 默认次数
                    repeakCount_max = 1;                 //快速充电完成后 回测 最大次数
                    repeakCount_mini = 1;                 //快速充电完成后 回测 最小次数

                    DC_Input_Low_Cut = 10;                //LiPoLifePbNIMH充电的 最低判断限压
                    DC_Input_Low_Cut_max = 24;            //LiPoLifePbNIMH充电的 最大判断限压
                    DC_Input_Low_Cut_mini = 10;           //LiPoLifePbNIMH充电的 最小判断限压

                    overheat_protection = false;                  //高温保护 Bool值

                    trickle_flag = true;                //涓流充 标志位
                    trickle_max = 200;                   //涓流充 最大的电流 
                    trickle_mini = 49;                   //涓流充 最小的电流 

                    trickle_value = 49;                   //涓流充 默认的电流 
                    trickle_step = 200;                    //涓流充 调节步长 

                    EndCV_list = new List<int[]>{

                                                            //LiPo     model:       C-600  SP4018      
                                                            new int[] {4180,     4200,     4220} ,
                    
                                                            //LiFe     model:       C-600  SP4018      
                                                            new int[] {4080,     4100,     4120} ,
                
                                                            //LiHv     model:       C-600  SP4018      
                                                            new int[] {3630,     3650,     3670} ,
            
                                                            //LiHv7.6v model:       C-600  SP4018      
                                                            new int[] {4330,     4350,     4370} ,
        
                                                            //NiHm/NiCd  model:     C-600  SP4018      
                                                            new int[] {-12,       -6,      -3} ,
    
                                                            //NiHm/NiCd  model:     C-600  SP4018      
                                                            new int[] {-12,       -6,      -3} ,

                                                            //NiHm/Pb    model:     C-600  SP4018      
                                                            new int[] {2350,     2400,     2450} ,
                                                         };  

                    EndDV_list = new List<int[]> {               //切断压值列表

                                                            //LiPo     model:        C-600  SP4018
                                                            new int[] {3000,     3300,     3400} ,          

                                                            //LiFe     model:        C-600  SP4018
                                                            new int[] {2900,     3200,     3300} ,  

                                                            //LiHv     model:        C-600  SP4018
                                                            new int[] {2600,     2900,     3000} ,   

                                                            //LiHv7.6v model:        C-600  SP4018
                                                            new int[] {3100,     3400,     3500} , 

                                                            //NiHm/NiCd  model:      C-600  SP4018
                                                            new int[] {600,     900,     1000} , 

                                                            //NiHm/NiCd  model:      C-600  SP4018
                                                            new int[] {600,     900,     1000} , 

                                                            //  Pb   model:        C-600  SP4018
                                                            new int[] {1800,     1900,     2000},                 
                                                         };
                    break;               


                // An unmatched model code changes nothing here. All settings keep their
                // initializer values, or the values from the last model that matched.
                default:
                    break;
            }
        }

    }
}
