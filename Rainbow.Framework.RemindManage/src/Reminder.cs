/*
 * Runs a timer that polls reminder checks and sends whatever messages they report as due. Start
 * reads the config at configPath, loads each listed assembly, creates the named IRemind type and
 * keeps the instances in reminds. On each tick, every loaded check's results are passed to
 * MessageFlowManager.SendMessage. Pause, Stop and Continue only stop or start the timer and never
 * reload the checks, so Start must run once before ticks do any work.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.Common;
using System.Reflection;
using System.IO;

namespace Rainbow.Framework.RemindManage
{
   public  static class Reminder
    {
       static string configPath = AppConfig.DefaultPath;
       
       static List<IRemind> reminds;
        /// <summary>
        /// 计时器
        /// </summary>
       static Timer timer = new Timer(60000);

       /// <summary>
       /// 提醒间隔，单位：毫秒
       /// </summary>
       public static double  Interval
       {
          get{return timer.Interval;}
           set{ timer.Interval=value; }
       }

       /// <summary>
       /// 继续执行
       /// </summary>
       public static void Continue()
       {
           timer.Start();
       }

       /// <summary>
       /// 暂停提醒
       /// </summary>
       public static void Pause()
       {
           timer.Stop();
       }

       /// <summary>
       /// 开始提醒
       /// </summary>
       public static void Start()
       {
           InitializeReminds();
           // Removing the handler before adding it keeps a repeated Start from attaching it twice,
           // which would send every message twice per tick.
           timer.Elapsed -= new ElapsedEventHandler(timer_Elapsed);
           timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
           timer.Start();
       }

       /// <summary>
       /// 停止提醒
       /// </summary>
       public static void Stop()
       {
           timer.Stop();
       }

       static void timer_Elapsed(object sender, ElapsedEventArgs e)
       {
           foreach(IRemind remind in reminds)
           {
               foreach (MessageFlowRun detail in remind.Validate())
               {
                   MessageFlowManager.SendMessage(detail);
               }
           }
       }

       static void InitializeReminds()
        {
            List<IRemind> loaded = new List<IRemind>();
            AppConfig config = AppConfig.Read(configPath);
            // If the key is missing, the list stays empty and ticks send nothing.
            if (config.Items["RemindTypes"] != null)
            {
                List<TypeDescription> remindTypes = (List<TypeDescription>)(config.Items["RemindTypes"]);
                foreach (TypeDescription itemType in remindTypes)
                {
                    // Assemblage is combined with the application base directory, so it is
                    // expected to be a path relative to that directory.
                    Assembly remindAssembly = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemType.Assemblage));
                    Type remindType = remindAssembly.GetType(itemType.Type);
                    IRemind remind = (IRemind)(Activator.CreateInstance(remindType));
                    loaded.Add(remind);
                }
            }
            // The field is replaced only after every type has loaded, so an exception leaves the
            // previously loaded checks in place.
            reminds = loaded;
        }
    }
}
