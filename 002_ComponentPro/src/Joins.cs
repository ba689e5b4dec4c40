// Names some callers use for classes that other files of this part hold under another name.
global using OutlineSegment = PathSegment;
