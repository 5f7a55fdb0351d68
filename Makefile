MONO = LD_PRELOAD=$(CURDIR)/bin/libios.so mono

bin/ObjeCMethods.dll: src/*.cs stubs/UnityEngine/*.cs
	mkdir -p bin
	mcs -t:library -out:$@ $^

bin/libios.so: stubs/ios/*.m
	mkdir -p bin
	gcc -shared -fPIC -o $@ $^ -lobjc

test: bin/ObjeCMethods.dll bin/libios.so
	mcs -r:$< -out:bin/Tests.exe tests/*.cs
	$(MONO) bin/Tests.exe

example: bin/ObjeCMethods.dll bin/libios.so
	mcs -r:$< -out:bin/Example.exe example/*.cs
	$(MONO) bin/Example.exe

.PHONY: test example
