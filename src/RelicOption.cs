using UnityEngine;
using System.Collections.Generic;

public class RelicOption {	// 계산된 옵션값을 전달할 클래스

    public Dictionary<int, int> Relic = new Dictionary<int, int>();

}
