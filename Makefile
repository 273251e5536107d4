src/bin/CommentList.dll: src/*.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -r:System.Data -out:$@ src/*.cs

run: src/bin/CommentList.dll
	nginx -p $(CURDIR) -c nginx.conf & fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000

test: src/bin/CommentList.dll
	bash test/run.sh

.PHONY: run test
