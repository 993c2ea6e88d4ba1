using System.Linq;

/// <summary>
/// Fixed-size byte ring buffer; indices start at -1 so the first write or read lands on slot 0.
/// </summary>
public class CircularQueue
    {
        /// <summary>
        /// 대기 큐 배열
        /// </summary>
        private byte[] queue;

        /// <summary>
        /// 큐의 크기
        /// </summary>
        private readonly int queueSize;

        /// <summary>
        /// EnQueue, DeQueue, Front, IsEmpty and Clear take this lock.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// 큐의 몇개 데이터가 쌓였는지
        /// </summary>
        private int queueUsed;

        /// <summary>
        /// 프론트 인덱스
        /// </summary>
        private int frontIndex = -1;

        /// <summary>
        /// 리어 인덱스
        /// </summary>
        private int rearIndex = -1;

        public CircularQueue(int k)
        {
            queueSize = k;
            queueUsed = 0;

            queue = new byte[k];
        }

        /// <summary>
        /// 큐에 데이터 삽입
        /// </summary>
        public bool EnQueue(byte value)
        {
            // Once k bytes are unread the byte is refused, so no unread slot is overwritten.
            lock (lockObject)
            {
                if (IsFull() == true)
                {
                    return false;
                }

                rearIndex = IncreaseIndex(rearIndex);

                queue[rearIndex] = value;

                // Counts the unread bytes: Front takes one off, Clear and DeQueue's resets zero it.
                ++queueUsed;
            }

            return true;
        }

        /// <summary>
        /// Consumes nothing; it only reports whether a byte remains and resets the indices to -1
        /// when the reader has caught up.
        /// </summary>
        public bool DeQueue()
        {
            lock (lockObject)
            {
                // No unread byte counts as empty, so this branch also covers a fully drained buffer.
                if (IsEmpty() == true)
                {
                    queueUsed = 0;
                    return false;
                }

                // Equal indices with unread bytes mean a full buffer, which is not reset.
                if (rearIndex == frontIndex && queueUsed == 0)
                {
                    //큐를 리셋해준다.
                    rearIndex = -1;
                    frontIndex = -1;
                    queueUsed = 0;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 큐 가장 앞에 데이터 가져오기
        /// </summary>
        public byte Front()
        {
            // Front advances the read index before reading, so each call consumes one byte;
            // calling it on an empty queue returns a stale slot.
            byte ret;
            lock (lockObject)
            {
                frontIndex = IncreaseIndex(frontIndex);
                ret = queue[frontIndex];
                --queueUsed;
            }

            return ret;
        }

        /// <summary>
        /// Q의 가장 마지막 원소의 데이터
        /// </summary>
        public byte Rear()
        {
            // Returns 0 before the first write, which cannot be told apart from a stored zero
            // byte.
            if (rearIndex >= 0)
            {
                return queue[rearIndex];
            }

            return 0;
        }

        /// <summary>
        /// 큐 비우기
        /// </summary>
        public void Clear()
        {
            lock (lockObject)
            {
                rearIndex = -1;
                frontIndex = -1;

                queueUsed = 0;

                // Replaces the array with a fresh one filled with 0xFF instead of reusing the old one.
                queue = Enumerable.Repeat((byte)0xFF, queueSize).ToArray();
            }
        }

        /// <summary>
        /// 큐가 비어있는지 여부
        /// </summary>
        public bool IsEmpty()
        {
            lock (lockObject)
            {
                if (rearIndex == -1 && frontIndex == -1)
                {
                    return true;
                }

                // Equal indices alone can also mean a full buffer, so the unread count decides.
                if(queueUsed == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 큐가 꽉찼는지 여부
        /// </summary>
        public bool IsFull()
        {
          // Full once all k slots hold unread bytes.
          return queueUsed == queueSize;
      }

      /// <summary>
      /// 큐에 쌓인 데이터 갯수
      /// </summary>
      public int GetQueuedCount()
        {
            return queueUsed;
        }

        /// <summary>
        /// 큐_인덱스 숫자 증가
        /// </summary>
        private int IncreaseIndex(int index)
        {
            //인덱스를 1만큼 증가 시킨다.
            index++;

            // Wraps to 0 after k-1; for index -1 this gives 0.
            return index % queueSize;
        }

        private int DecreaseIndex(int index)
        {
            //인덱스를 1만큼 감소시킨다.
            index--;
            if(index >= 0)
            {
                return index;
            }

            return (queueSize - 1);
        }

        private void isAccess()
        {

        }
    }
