// 外部ライブラリの名前空間（中身は使っていない）
namespace LansanorLibrary {
}

namespace Language {
}

namespace TableView {
}
