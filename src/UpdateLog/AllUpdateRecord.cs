/*
 * Builds the program's release history as a list of UpdateRecord entries, newest first.
 * GetAllUpdateRecord fills the list on its first call and caches it in _listUpdateRecord, so later
 * calls on the same instance return that same list without rebuilding it. Each entry has a version
 * string and may set any of three string lists: new features (listNew), repairs (listRepair) and
 * optimizations (listOptimize). A list that an entry does not set keeps whatever value
 * UpdateRecord gives it by default. Because the cache field is public, code outside the class can
 * replace what the method returns.
 */
using System.Collections.Generic;

namespace TorvaNex.UpdateLog
{
    /// <summary>
    /// Holds no state besides the cached list, and each instance builds its own set of entries on
    /// first request.
    /// </summary>
    public class AllUpdateRecord
    {
        /// <summary>
        /// Null until the first call to GetAllUpdateRecord. After that, any non-null value is
        /// returned as is, even an empty list or one assigned from outside.
        /// </summary>
        public List<UpdateRecord> _listUpdateRecord;
        /// <summary>
        /// Callers receive the cached list itself, not a copy, so adding, removing or reordering
        /// items through the result changes what every later call on this instance returns.
        /// </summary>
        public List<UpdateRecord> GetAllUpdateRecord()
        {
            if (_listUpdateRecord != null)
            {
                // Returning early means the entries below are built at most once per instance
                // while the field stays non-null.
                return _listUpdateRecord;
            }


            //倒叙，新版本在前面
            _listUpdateRecord = new List<UpdateRecord>();

            // The list's order is simply the order of these Add calls. A newer release must be
            // added above this one to keep the newest-first order.
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20210115",
                listNew = new List<string>()
                {
                    "修改校准实验室报表导出不确定度时，量程选择用设定值不用当前值",
                    "同步实验室csv报表之前7.6进行的修改"
                },
            });
            
            // An entry may fill as few as one of the three lists; this one sets only listNew. The
            // trailing comma after the last string is accepted by C# collection initializers.
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20201229",
                listNew = new List<string>()
                {
                        "按需求要求修改A公司报表",
                        "模板名称更改为A-templet模板",
                        "模板参数录入窗口，更改为资产编号填写窗口，其中，分流器资产编号做隐藏处理",
                        "分流器相关参数于模板中，按照需求文档附件中templet文档书写方式填写，且后续不做任何自动填写操作",
                        "不确定度技术指标按勾选量程来显示而不是所有量程",
                },

            });

            //20201126
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20201126",
                listNew = new List<string>()
                {
                        "校准支持跨BTS服务器连接通信",
                        "线序检测",
                },
                listRepair = new List<string>()
                {
                        "载入热电偶、电阻 温度不准的问题",
                },

            });

            //20201104
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20201104",
                listNew = new List<string>()
                {
                        "换肤自定义的功能",
                        "校准翻译",
                },
                listRepair = new List<string>()
                {
                        "校准崩溃的问题",
                        "校准软件多开的问题",
                        "校准ui控件不显示的问题",
                },

            });

            // Each of the three lists is set by its own property initializer. An entry may
            // therefore give them in any order or leave any of them out, as other entries in this
            // history do.
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20201026",
                listNew = new List<string>()
                {
                        "自动校准和自动调整 不清除上轮数据",
                        "校准UI",
                        "没有输入序列号不能进行实验室校准和精校精流程",
                },
                listRepair = new List<string>()
                {
                        "自动上传的bug",
                        "日记的问题",
                        "完成校准8.0的序列号输入没有‘-’要提醒",
                        "修改获取文件路径的函数，修复实验室校准多文件导出的bug",
                        "实验室导出报表出现多个万用表信息",
                },
                listOptimize = new List<string>()
                {
                        "校准导出配置，生成一样的路径类型文件弹出提示",
                        "重复性A类，保存上次配置",
                },

            });

            //20200930
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200930",
                listNew = new List<string>()
                {
                        "实验室一体化,NSAP登录",
                        "配置勾选 不做DV校准，DV的KB值从CV拷贝",
                },
                listRepair = new List<string>()
                {
                        "导出 精度excel DV程控误差为 ‘--’ ",
                },
                listOptimize = new List<string>()
                {
                        "校准布局优化",
                },

            });

            //20200915
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200915",
                listNew = new List<string>()
                {
                        "仅支持直连万用表",
                        "实验室功能:校-调-校、重复性、稳定性",
                },
                listRepair = new List<string>()
                {
                        "辅助通道支持 对应主通道恒压充电",
                },

            });

            //20200907
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200907",
                listRepair = new List<string>()
                {
                        "10V辅助通道校准后和主通道电压相差3mV的问题",
                },

            });

            //20200824
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200824",
                listNew = new List<string>()
                {
                        "发送包与接收包的日志[隐藏按钮]",
                },
                listRepair = new List<string>()
                {
                        "箱号不能单独启动的问题",
                },
                listOptimize = new List<string>()
                {
                        "日志打印优化",
                        "校准修改段数耗时",
                },

            });

            //20200818
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200818",
                listNew = new List<string>()
                {
                        "直连万用表",
                        "支持24位精度",
                        "更新日志查看功能[隐藏按钮]",
                        "智能重测机制",
                        "搜索zwjIP功能",
                        "设置热电偶、热敏电阻对照表包",
                },

            });

            // Nothing here checks that version strings are unique or in order, so keeping the
            // newest-first order is up to whoever adds an entry.
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200810",
                listNew = new List<string>()
                {
                        "支持单独使用校准软件",
                        "支持手动设备调整、手动校准精度",
                },

            });

            //20200807
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200807",
                listRepair = new List<string>()
                {
                        "解决修改量程时，没有修改放电量程的问题",
                        "鼠标放在主辅设备上气泡提示放电充电电流量程",
                },

            });

            //20200801
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200801",
                listNew = new List<string>()
                {
                        "重测超精度段",
                        "右键菜单 新增 覆盖当前导出数据",
                        "超精度 校准段 然后再检精度",
                        "添加校准精度‘错误提示’显示区",
                        "精度值 拆分成电压和电流 两种配置",
                        "预计条数与实际校验的条数 进行对比显示",
                        "校准配置，段数配置",
                        "箱配配置 主下位机设置",
                        "箱配配置 辅助下位机 热电阻 配置",
                },
                listOptimize = new List<string>()
                {
                        "重测该段 改成 重测选中段（可一次性选中多个）",
                        "段数配置处 添加默认按钮，默认配置为3段值",
                        "没有错误时，‘重测所有’右键按钮置灰",
                        "如果进入校准模式失败 也进行往下校准执行",
                        "设备箱号气泡提示‘是否支持恒压放电’以及‘段数显示’",
                        "设备与工装 恒压放电支持不一致 时，弹出提示框",
                },
                listRepair = new List<string>()
                {
                        "校准配置,精度点表格显示布局缩放问题",
                        "校准配置,精度点空表格删除导致程序崩溃的问题",
                },

            });

            //20200724
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200724",
                listNew = new List<string>()
                {
                        "清除EPPROM （恢复xwj出厂设置）",
                        "改箱号",
                        "改量程",
                        "改段数",
                },
            });

            //20200714
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200714",
                listNew = new List<string>()
                {
                        "精度点自定义功能",
                },
                listRepair = new List<string>()
                {
                        "少校段的问题",
                        "工装灯不熄灭",
                        "辅助通道无法校准问题",
                },
            });

            //20200707
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200707",
                listNew = new List<string>()
                {
                        "校准导出pdf",
                },
                listOptimize = new List<string>()
                {
                        "校准电压等待时间默认配置200ms",
                        "校准去除万用表配置,根据分流器电流获取电流值",
                },
            });

            //20200624
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200624",
                listNew = new List<string>()
                {
                        "可以不校准放电电流,DC的kb值来自CC",
                        "支持设置万用表下位机的电压测量精度",
                        "电流电压精度重检时,重检的测试点取满量程的100%、70%、45%、20%、7%",
                },
            });

            //20200615
            _listUpdateRecord.Add(new UpdateRecord()
            {
                strVersionNumber = "BTSClient8.0.0_20200615",
                listNew = new List<string>()
                {
                        "校准软件融入BTS客户端",
                },
            });

            // Returns the object just stored in the cache field, so the first caller and every
            // later caller on this instance share one list.
            return _listUpdateRecord;
        }


    }
}
