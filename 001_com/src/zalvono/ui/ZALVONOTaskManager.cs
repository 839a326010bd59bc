namespace com.zalvono.ui
{
    public class ZALVONOTaskManager
    {
       
        public ZALVONOTaskManager()
        {
          
        }

        /// <summary>
        /// Starts the task at once; nothing here queues tasks or limits how many run.
        /// </summary>
        public void Run(ZALVONOTask2 Task)
        {
            Task.Start();
            //La tarea se arrancará aqui dentro

        }
        
    }

}
